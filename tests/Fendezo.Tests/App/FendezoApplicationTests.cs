/*
 * Checks the static application host that every test here shares: the first environment to
 * initialize stays registered, Close clears the static state and deletes the work directory only
 * in windows-application mode, web mode puts home above the bin folder, ConfigureDependencies
 * fills the service provider, and the data dispatcher runs every module. Because the state is
 * static, the class joins the "FendezoApplication.Services" collection so no other class touching
 * it runs in parallel. Dispose calls Close after each test, so every test starts uninitialized.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Application.DataDispatcher;
using Fendezo.Soldavik;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Fendezo.Tests.App
{
    /// <summary>
    /// xUnit runs classes of one collection one after another, which keeps the static Services and
    /// EnvironmentCore from being changed by two tests at once.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class FendezoApplicationTests : IDisposable
    {
        public void Dispose()
        {
            // Runs after every test, so a test that fails before its own Close still leaves the
            // host uninitialized for the next one.
            FendezoApplication.Close();
        }

        [Fact]
        public void InitializeRegistersTheFirstEnvironmentOnlyAndCloseDropsIt()
        {
            var first = AppTestEnvironment.Create();
            var second = AppTestEnvironment.Create();

            FendezoApplication application = first.Initialize(SoldavikApplicationMode.UnitTest, first.WorkDirectory, first.WorkDirectory);
            // The second environment initializes while the first is still registered; the asserts
            // below expect the first to remain the current one.
            second.Initialize(SoldavikApplicationMode.UnitTest, second.WorkDirectory, second.WorkDirectory);

            Assert.True(FendezoApplication.IsInitialized);
            Assert.Same(first, FendezoApplication.EnvironmentCore);
            Assert.Same(application, first.Application);
            Assert.Same(first, application.ApplicationEnvironment);

            FendezoApplication.Close();

            Assert.False(FendezoApplication.IsInitialized);
            Assert.Null(FendezoApplication.EnvironmentCore);
            Assert.Null(FendezoApplication.Services);
            // Only the main (windows) application owns its work directory.
            Assert.True(Directory.Exists(first.WorkDirectory));
        }

        [Fact]
        public void ClosingTheMainApplicationDeletesItsWorkDirectory()
        {
            var environment = AppTestEnvironment.Create();
            environment.Initialize(SoldavikApplicationMode.WindowsApplication, environment.WorkDirectory, environment.WorkDirectory);
            Assert.True(Directory.Exists(environment.WorkDirectory));

            FendezoApplication.Close();

            Assert.False(Directory.Exists(environment.WorkDirectory));
        }

        [Fact]
        public void GetHomePathOfAWebApplicationIsTheParentOfItsBinFolder()
        {
            // TrimEnd drops the trailing separator so GetDirectoryName returns the parent, e.g.
            // "/app/bin/" becomes "/app/bin" and then "/app".
            string home = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));

            // Mono leaves the code base path relative to the working folder, so only its end is compared.
            Assert.EndsWith(home.Substring(Path.GetPathRoot(home).Length), ApplicationEnvironmentCore.GetHomePath(SoldavikApplicationMode.WebApplication));
        }

        [Fact]
        public void ConfigureDependenciesRegistersTheRunnerAndLoggingAndLetsTheCallerAdd()
        {
            var runner = new Runner();

            // The lambda receives the service collection before the provider is built, so the
            // string singleton is resolvable afterwards.
            FendezoApplication.ConfigureDependencies(runner, services => services.AddSingleton("configured"));

            Assert.Same(runner, FendezoApplication.Services.GetService<IApplicationRunner>());
            Assert.NotNull(FendezoApplication.Services.GetService<ILoggerFactory>());
            Assert.Equal("configured", FendezoApplication.Services.GetService<string>());
            // Setting up logging must call the runner's CreateLogger, which sets this flag.
            Assert.True(runner.LoggerCreated);
        }

        [Fact]
        public void DataDispatcherRunsEveryModuleInItsShareAndGoesOnAfterAFailure()
        {
            var runs = new List<string>();
            var environment = AppTestEnvironment.Create(
                e => new DispatchingModule(e, runs, "A"),
                e => new DispatchingModule(e, runs, "B", fails: true),
                e => new DispatchingModule(e, runs, "C"));
            environment.Initialize(SoldavikApplicationMode.UnitTest, environment.WorkDirectory, environment.WorkDirectory);
            var log = new List<string>();
            // No data session is opened, and Startup is the mode each module records in its run
            // entry.
            var dispatcher = new ApplicationDataDispatcher(environment) { OpenDataSession = false, Mode = ModuleDataDispatcherMode.Startup };
            dispatcher.ProgressChanged += (message, percent, logMessage, isNewLine) => log.Add(logMessage);
            dispatcher.ProgressChangedError += (message, percent, logMessage, isNewLine, isError, disableCancel) => log.Add("error: " + message);

            dispatcher.Run();

            // Progress starts at 5, and the remaining 95 is split evenly over the three modules:
            // 95 / 3 = 31.67, giving 5–36.67, 36.67–68.33 and 68.33–100.
            Assert.Equal(new[] { "A Startup 5-36.67", "B Startup 36.67-68.33", "C Startup 68.33-100" }, runs);
            // B's failure does not drop it from the dispatcher's list; all three modules stay
            // there.
            Assert.Equal(3, dispatcher.DataDispatchersList.Count);
            Assert.Contains("error: B failed", log);
            // C still reports progress after B failed, so the run goes on past an error.
            Assert.Contains(log, line => line.StartsWith("Module - C"));
            Assert.Equal(100m, dispatcher.LastPercent);
            Assert.True(dispatcher.IsCompleted);
        }

        /// <summary>
        /// Runner stub: the temp folder serves as both log and home directory, there is no
        /// configuration, and it records whether a logger was requested.
        /// </summary>
        private sealed class Runner : IApplicationRunner
        {
            public bool LoggerCreated;
            public string LogDirectory => Path.GetTempPath();
            public string HomeDirectory => Path.GetTempPath();
            public string LogFilePattern => "test.log";
            public IConfigurationRoot Configuration => null;

            public Serilog.ILogger CreateLogger(IConfigurationRoot configuration = null)
            {
                LoggerCreated = true;
                // A Serilog logger with no sinks, enough for logging setup to succeed.
                return new Serilog.LoggerConfiguration().CreateLogger();
            }
        }
    }
}
