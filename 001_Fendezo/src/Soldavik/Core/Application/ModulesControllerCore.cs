/*
 * Abstract base that owns a module group's environment and list of module engines, and links them
 * to a command factory. InitializeModel runs the factory's Initialize and keeps the factory as
 * CommandsModel. CommandsModel stays null until that call, and also when the factory is not a
 * ModelCommandsFactoryCore. Commands are routed by module name through the subclass's
 * GetModuleObject. Disposing disposes every listed engine and drops the environment and list
 * references.
 */
using System;
using System.Collections.Generic;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Vieno submodulio valdymo bazinė klasė
    /// </summary>
    public abstract class ModulesControllerCore : IDisposable
    {
        private ApplicationEnvironmentCore environment;
        private List<ModuleEngineCore> list;

        private ModelCommandsFactoryCore commandsModel;
        /// <summary>
        /// Subclasses map a module name to its engine. ExecuteCommand calls the result directly, so
        /// a null return throws NullReferenceException.
        /// </summary>
        protected abstract ModuleEngineCore GetModuleObject(string moduleName);

        public ApplicationEnvironmentCore Environment
        {
            get { return environment; }
        }

        public List<ModuleEngineCore> List
        {
            get { return list; }
        }

        /// <summary>
        /// Submodulio komandų biblioteka
        /// </summary>
        public ModelCommandsFactoryCore CommandsModel
        {
            get { return commandsModel; }
            set { commandsModel = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so readers need no null check until someone
        /// assigns null.
        /// </summary>
        private string commandResponseMessage = "";

        public ModulesControllerCore(ApplicationEnvironmentCore environment)
        {
            this.environment = environment;
            list = new List<ModuleEngineCore>();
        }

        /// <summary>
        /// Submodulių startavimo sekos inicializacija
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Papildomų vartotojo nustatymo parametrų inicializacija
        /// </summary>
        public virtual void InitializeUserParameters()
        {
        }

        /// <summary>
        /// Papildomų komandų, atliekamų modulio paleidimo metu, pvz. pirkimo ir pardavimo dokumentų atnaujinimas, paleidimas
        /// </summary>
        public virtual void AdditionalStartup()
        {
        }

        /// <summary>
        /// Papildomų sistemos parametrų, galiančių turėti įtakos modulio paleidimui, pvz. leidžiamų duomenų srovių kiekis
        /// </summary>
        public virtual void InitializeServerParameters()
        {
        }

        public void InitializeModel(ModuleFactory moduleFactory)
        {
            moduleFactory.Initialize();
            commandsModel = moduleFactory as ModelCommandsFactoryCore;
        }

        public string CommandResponseMessage
        {
            get { return commandResponseMessage; }
            set { commandResponseMessage = value; }
        }

        public void ExecuteCommand(string moduleName, string commandName)
        {
            GetModuleObject(moduleName).ExecuteCommand(commandName);
        }

        #region IDisposable Members

        protected bool disposedValue = false;

        /// <summary>
        /// Only the first call does any work; disposedValue makes later calls do nothing. Engines
        /// are disposed only when disposing is true, but both paths null the fields, so List and
        /// Environment return null afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    foreach (var item in list)
                    {
                        item.Dispose();
                    }
                }
                environment = null;
                list = null;
            }
            this.disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
