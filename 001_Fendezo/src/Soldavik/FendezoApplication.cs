/*
 * Holds the application environment and tracks the current application. It keeps it either in one
 * process-wide field or, when IsAsyncInstance is set, in an AsyncLocal slot that flows with each
 * async context. Initialize publishes environment.Application as the current instance, and
 * IsInitialized and EnvironmentCore read it back. Close tears down the UI, disposes and clears the
 * field-held instance, closes the log and drops the service provider. ConfigureDependencies
 * installs the Serilog logger and builds the static service provider from a ServiceCollection.
 */
using System;
using System.IO;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Framework.Core.Application.DataDispatcher;
using System.Threading;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Serilog;

namespace Fendezo.Soldavik
{
    public class FendezoApplication : IDisposable
    {
        public static bool IsAsyncInstance { get; set; }

        private ApplicationEnvironmentCore applicationEnvironment;

        public ApplicationEnvironmentCore ApplicationEnvironment
        {
            get { return applicationEnvironment; }
        }

        public static ApplicationEnvironmentCore EnvironmentCore
        {
            get { return Instance?.ApplicationEnvironment; }
        }

        private IntPtr handle = IntPtr.Zero;
        /// <summary>
        /// Origin process handle.
        /// Use to set correct reference on windows dialogs.
        /// </summary>
        public IntPtr Handle { get => handle; set => handle = value; }

        public FendezoApplication(ApplicationEnvironmentCore environment)
        {
            applicationEnvironment = environment;
        }

        private static FendezoApplication instance;

        /// <summary>
        /// IsAsyncInstance is read on every access. Changing it after Initialize switches which
        /// slot is read, and the instance stored in the other slot is no longer seen.
        /// </summary>
        protected static FendezoApplication Instance
        {
            get
            {
                if (IsAsyncInstance)
                {
                    return asyncInstance.Value;
                }

                return instance;
            }
            set
            {
                if (IsAsyncInstance)
                {
                    asyncInstance.Value = value;
                }
                else
                {
                    instance = value;
                }
            }
        }

        public static void Close()
        {
            UiSystem.Close();

            // Uses the field directly rather than Instance, so an instance stored in the
            // async-local slot is neither disposed nor cleared here. In field mode, Dispose runs
            // before the field is nulled, so it still finds EnvironmentCore.
            if (FendezoApplication.instance != null)
            {
                FendezoApplication.instance.Dispose();
            }

            FendezoApplication.instance = null;

            Framework.Core.Application.AppLog.Close();
            FendezoApplication.Services = null;
        }

        public static void StopBackground()
        {
        }

        public void Dispose()
        {
            // Checks the current static instance's environment, not this object's. It removes this
            // object's work directory only when the current environment runs in Main mode.
            if (EnvironmentCore == null)
            {
                return;
            }

            string path = applicationEnvironment.WorkDirectory;
            if (EnvironmentCore != null && EnvironmentCore.Mode == ApplicationMode.Main)
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
        }

        public UiSystem UiSystem
        {
            get
            {
                return UiSystem.Instance;
            }
        }

        internal void OnErrorOccure(Exception ex)
        {

        }

        public void InitializeUiSystem(Factory factory, ModuleFactory modelCommandsFactory, bool isFoxApplication, bool isNetApplication = false)
        {
            UiSystem.Initialize(factory, isFoxApplication, isNetApplication);
            applicationEnvironment.Modules.InitializeModel(modelCommandsFactory);
        }

        private static AsyncLocal<FendezoApplication> asyncInstance = new AsyncLocal<FendezoApplication>();

        public static bool IsInitialized
        {
            get
            {
                return Instance != null;
            }
        }

        public static IServiceProvider Services { get; set; }

        public static bool IgnoreConfigFileOnInitialize = false;
        public static bool IsUnitTest = false;

        public static FendezoApplication Initialize(ApplicationEnvironmentCore environment)
        {
            // Cleared first so a null environment leaves no earlier instance behind.
            Instance = null;
            if (environment != null)
            {
                Instance = environment.Application;
            }

            return Instance;
        }

        public static void ConfigureDependencies(IApplicationRunner applicationRunner, Action<ServiceCollection> configure)
        {
            // The Serilog global logger is created first so AddSerilog below routes Microsoft
            // logging to it. With dispose: true, that logger is disposed when the service provider
            // is disposed.
            Log.Logger = applicationRunner.CreateLogger(applicationRunner.Configuration);

            var serviceCollection = new ServiceCollection();
            serviceCollection
            .AddLogging((builder) => { builder.AddSerilog(dispose: true); })
            .AddSingleton(applicationRunner);

            // The callback runs after the default registrations, so a service it registers again
            // is the one resolved when a single instance is requested.
            if (configure != null)
            {
                configure(serviceCollection);
            }

            Services = serviceCollection.BuildServiceProvider();
        }
    }
}
