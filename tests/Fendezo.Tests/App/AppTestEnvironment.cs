using System;
using System.Collections.Generic;
using System.IO;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Application.DataDispatcher;
using Fendezo.Framework.Core.Orm;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Tests.App
{
    /// <summary>
    /// Test helper: an environment with its own FendezoApplication and the modules a test gives,
    /// working in a throw-away folder; no database.
    /// </summary>
    public sealed class AppTestEnvironment : TestEnvironmentBase
    {
        [ThreadStatic] private static Func<ApplicationEnvironmentCore, ModuleEngineCore[]> pendingModules;

        private readonly string work = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public static AppTestEnvironment Create(params Func<ApplicationEnvironmentCore, ModuleEngineCore>[] modules)
        {
            // The base constructor asks for the modules controller before this constructor runs.
            pendingModules = environment => Array.ConvertAll(modules, module => module(environment));
            return new AppTestEnvironment();
        }

        public override ModulesControllerCore GetModulesController()
        {
            var controller = new TestModulesController(this);
            controller.List.AddRange(pendingModules?.Invoke(this) ?? new ModuleEngineCore[0]);
            return controller;
        }

        protected override FendezoApplication GetFendezoApplicationObject() => new FendezoApplication(this);
        protected override void InitializeWorkingFolders() => Directory.CreateDirectory(work);
        protected override void InitializeParameters() => ConnectionParameters = new ConnectionParameters();
        public override string WorkDirectory => work;

        public override ConnectionDataCore GetConnectionData(string connectionString) => null;
        protected override ConnectionDataCore GetConnectionData(ConnectionParameters connectionParameters) => null;
        public override Database DatabaseFactory(ConnectionDataCore connectionData, string charSet = null) => null;
        protected override void InitializeConnectionData(ConnectionDataCore connectionData) { }

        private sealed class TestModulesController : ModulesControllerCore
        {
            public TestModulesController(ApplicationEnvironmentCore environment) : base(environment) { }
            protected override ModuleEngineCore GetModuleObject(string moduleName) => null;
        }
    }

    /// <summary>
    /// Test helper: a module whose data dispatcher records its run, or fails.
    /// </summary>
    public sealed class DispatchingModule : ModuleEngineCore
    {
        public readonly List<string> Runs;
        private readonly bool fails;

        public DispatchingModule(ApplicationEnvironmentCore environment, List<string> runs, string title, bool fails = false) : base(environment)
        {
            Runs = runs;
            this.title = title;
            this.fails = fails;
        }

        private readonly string title;
        public override string Title => title;
        public override bool IsActive { get; set; } = true;
        public override void InitializeUserParameters() { }
        public override void InitializeServerParameters() { }

        public override ModuleDataDispatcher GetDataDispatcher(ApplicationDataDispatcher dataDispatcher) => new Dispatcher(this, dataDispatcher);

        private sealed class Dispatcher : ModuleDataDispatcher
        {
            private readonly DispatchingModule module;

            public Dispatcher(DispatchingModule module, ApplicationDataDispatcher dataDispatcher) : base(module, dataDispatcher)
            {
                this.module = module;
                OpenDataSession = false;
            }

            protected override void RunAction()
            {
                module.Runs.Add($"{module.Title} {Mode} {PercentStart:0.##}-{PercentEnd:0.##}");
                if (module.fails)
                {
                    throw new InvalidOperationException(module.Title + " failed");
                }
            }
        }
    }
}
