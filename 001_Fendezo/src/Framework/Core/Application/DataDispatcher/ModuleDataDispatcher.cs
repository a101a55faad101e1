/*
 * Ties a module to the ApplicationDataDispatcher that created it and exposes that module's
 * environment directory. RunAction does nothing here, so subclasses supply the actual work. Mode
 * defaults to Initialize until the application dispatcher overwrites it.
 */
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Framework.Core.Application.DataDispatcher
{
    public class ModuleDataDispatcher : SimpleDataTaskRunner
    {
        private readonly ModuleEngineCore module;

        public ApplicationDataDispatcher DataDispatcher { get; private set; }

        public ModuleEngineCore Module => this.module;

        public virtual string SystemDirectory => this.Environment.SystemDirectory;

        public ModuleDataDispatcherMode Mode { get; set; }

        public ModuleDataDispatcher(
            ModuleEngineCore module,
            ApplicationDataDispatcher dataDispatcher)
            : base(module.Environment, true, null)
        {
            this.module = module;
            this.DataDispatcher = dataDispatcher;
            this.Mode = ModuleDataDispatcherMode.Initialize;
        }

        protected override void AdditionalDispose()
        {
            base.AdditionalDispose();
            // Drops the reference back to the parent dispatcher when disposed.
            this.DataDispatcher = null;
        }

        protected override void RunAction()
        {
        }
    }

    /// <summary>
    /// ApplicationDataDispatcher copies its Mode into each module dispatcher during initialization.
    /// </summary>
    public enum ModuleDataDispatcherMode
    {
        Initialize,
        Manage,
        Startup,
        Convert,
        ModifyForView,
    }
}
