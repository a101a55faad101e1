/*
 * Provides the overridable base for a module's command set. It keeps the modules controller it was
 * built with, sets up the shared query manager and report system when Initialize is called, and
 * offers empty virtual hooks for menus and extra windows. Windows are shown through UiSystem,
 * which receives a lambda that builds the model form, initializes it with the UI factory and
 * returns its control.
 */
using System;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Menu;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Connector;
using Fendezo.Framework.Core.Reports;

namespace Fendezo.Soldavik.Core.Application
{
    public class ModelCommandsFactoryCore : ModuleFactory
    {
        /// <summary>
        /// The controller is set once by the constructor and only exposed through Modules; this
        /// class never changes it.
        /// </summary>
        private ModulesControllerCore modules;

        public ModulesControllerCore Modules
        {
            get { return modules; }
        }

        public ModelCommandsFactoryCore(ModulesControllerCore modules)
            : base()
        {
            this.modules = modules;
        }

        #region 1. Pagrindinių sekų inicializavimas
        /// <summary>
        /// Query manager setup runs first, then a new report system manager is installed on the
        /// shared environment. Each step is a protected virtual, so a subclass can replace one
        /// without the other.
        /// </summary>
        public override void Initialize()
        {
            InitializeQueryManager();
            InitializeReportSystem();
        }

        protected virtual void InitializeReportSystem()
        {
            FendezoApplication.EnvironmentCore.ReportSystemManager = new ReportSystemManager();
        }

        protected virtual void InitializeQueryManager()
        {
            QueryManagerCore.Initialize(FendezoApplication.EnvironmentCore);
        }

        public virtual List<QueryTemplateCore> GetQueryTemplatesList()
        {
            return new List<QueryTemplateCore>();
        }
        #endregion

        #region 2. Paraiškų meniu
        public virtual void DefineMenuCommands(MenuDescriptorCore menu)
        {

        }

        public virtual void DefineMenuBars(MenuDescriptorCore menu)
        {

        }

        public virtual void AfterDefineMenu(MenuDescriptorCore menu)
        {

        }

        public virtual void ShowSqlQueryWindow()
        {
        }

        public virtual void ShowSupportMessageForm(ConnectorParameters parameters)
        {
        }

        public virtual void ShowActionLogForm()
        {
        }

        /// <summary>
        /// Only the getter is handed to UiSystem, so the form is built and initialized when
        /// UiSystem invokes the lambda. A control that is not an IUiForm becomes null through the
        /// as cast.
        /// </summary>
        public virtual void ShowMdiForm(Func<UiModelForm> formGetter)
        {
            UiSystem.ShowForm(() =>
                {
                    var form = formGetter();
                    form.Initialize(UiSystem.Instance.Factory);
                    return form.GetControl() as IUiForm;
                });
        }

        public virtual void ShowDialogForm(Func<UiModelForm> formGetter)
        {
            UiSystem.ShowDialog(() =>
            {
                var form = formGetter();
                form.Initialize(UiSystem.Instance.Factory);
                return form.GetControl() as IUiForm;
            });
        } 
        #endregion

        #region 3. Papildomos komandos
        public virtual void AfterMainFormShown()
        {
        }
        #endregion
        #region 4. Metodai inicializacijai

        /// <summary>
        /// Joins the two parts with a dot: parent "Sales" and key "Open" give "Sales.Open". A null
        /// part formats as empty, so a null parent gives ".Open".
        /// </summary>
        protected static string GetFullKey(string parent, string key)
        {
            return string.Format("{0}.{1}", parent, key);
        }
        #endregion
    }
}
