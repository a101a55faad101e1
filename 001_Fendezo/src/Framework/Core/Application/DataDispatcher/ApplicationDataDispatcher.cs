/*
 * Runs one data-dispatch pass over every module of the environment. Each module is asked for a
 * ModuleDataDispatcher; the non-null ones get this runner's Mode, progress events and subclass
 * setup, and are then run in list order. Progress is reported as 0 before initialization and 5
 * after it, and the remaining 95 points are split evenly across the dispatchers before ending at
 * 100. A failing module dispatcher is logged and the loop moves on to the next one. Set Mode
 * before the run, because it is copied into each dispatcher only during initialization.
 */
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using System;
using System.Collections.Generic;

namespace Fendezo.Framework.Core.Application.DataDispatcher
{
    public class ApplicationDataDispatcher : SimpleDataTaskRunner
    {
        private List<ModuleDataDispatcher> dataDispatchersList;

        public List<ModuleDataDispatcher> DataDispatchersList => this.dataDispatchersList;

        public ModuleDataDispatcherMode Mode { get; set; }

        public ApplicationDataDispatcher(
            ApplicationEnvironmentCore environment)
            : base(environment, true, null)
        {
            this.dataDispatchersList = new List<ModuleDataDispatcher>();
        }

        /// <summary>
        /// Disposes every collected module dispatcher after the base cleanup, then empties the
        /// list.
        /// </summary>
        protected override void AdditionalDispose()
        {
            base.AdditionalDispose();
            foreach (ModuleDataDispatcher dataDispatcher in this.dataDispatchersList)
                dataDispatcher.Dispose();
            this.dataDispatchersList.Clear();
        }

        protected override void RunAction()
        {
            // The list is rebuilt on every run, so dispatchers from an earlier run are dropped
            // here.
            this.dataDispatchersList.Clear();
            this.ShowHeader();
            this.LastPercent = 0M;

            this.InitializeDispatchers();

            this.LastPercent = 5M;

            this.RunDispatchers();

            this.AfterRunAction();

            this.LastPercent = 100M;

            this.ShowFooter();
        }

        protected virtual void AfterRunAction()
        {
        }

        private void RunDispatchers()
        {
            // Gives each dispatcher an equal share of what is left. For example, 4 dispatchers
            // starting at 5 get 23.75 each, so the first covers 5 to 28.75. With no dispatchers
            // the share is 0, which avoids dividing by zero.
            decimal percentForOne = this.dataDispatchersList.Count > 0
                ? (100M - this.LastPercent) / (decimal)this.dataDispatchersList.Count
                : 0M;
            foreach (ModuleDataDispatcher dataDispatcher in this.dataDispatchersList)
            {
                try
                {
                    this.LogBegin($"{LangSys.GetString("Modulis")} - {dataDispatcher.Module.Title}", 0M);
                    dataDispatcher.PercentStart = this.LastPercent;
                    dataDispatcher.PercentEnd = this.LastPercent + percentForOne;
                    dataDispatcher.Run();
                    this.LogEnd("Ok");
                }
                catch (Exception ex)
                {
                    this.LogException(ex, null);
                    this.LogEnd(LangSys.GetString("DDS_MSG_TXTKLAIDA"));
                }
                finally
                {
                    // Runs in finally so the hook and the progress step happen even when a
                    // dispatcher throws. This keeps the next dispatcher's range correct.
                    this.AdditionalDispatcherRunAction(dataDispatcher);
                    this.LastPercent += percentForOne;
                }
            }
        }

        protected virtual void AdditionalDispatcherRunAction(ModuleDataDispatcher dispatcher)
        {
        }

        private void InitializeDispatchers()
        {
            // A single try covers the whole loop, so one exception stops the remaining modules
            // from being set up. Dispatchers added before the failure are still run.
            try
            {
                this.LogBegin(LangSys.GetString("InicializuojamiModuliai"), 0M);
                foreach (ModuleEngineCore module in this.Environment.Modules.List)
                {
                    ModuleDataDispatcher dataDispatcher = module.GetDataDispatcher(this);
                    if (dataDispatcher != null)
                    {
                        dataDispatcher.Mode = this.Mode;
                        this.AttachProgressEvents(dataDispatcher, false);
                        this.AdditionalDataDispatcherSetup(dataDispatcher);
                        this.dataDispatchersList.Add(dataDispatcher);
                    }
                }
                this.LogEnd("Ok");
            }
            catch (Exception ex)
            {
                this.LogException(ex, null);
                this.LogEnd(LangSys.GetString("DDS_MSG_TXTKLAIDA"));
            }
        }

        protected virtual void ShowHeader()
        {
        }

        protected virtual void ShowFooter()
        {
        }

        protected virtual void AdditionalDataDispatcherSetup(ModuleDataDispatcher dataDispatcher)
        {
        }
    }
}
