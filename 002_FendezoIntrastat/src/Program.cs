/*
 * Prints a banner, parses the arguments and builds a Serilog logger whose file sits under the
 * derived home path. It then registers logging, a web-service client and the parsed arguments in a
 * service collection and runs the bridge. The service provider is published through
 * FendezoApplication.Services before the runner is created. The --test flag decides whether the
 * registered client is the mock or the real one.
 */
using Fendezo.Intrastat.Core.Application;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Serilog;
using Serilog.Core;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Fendezo.Intrastat
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        public static void Main(string[] args)
        {         
            Console.WriteLine(string.Format("Em-Vartai Bridge {0}", GetVersion()));
            Console.WriteLine("(C) UAB Fendezo"); 
            Console.WriteLine("");

            EmvBridgeApplicationArguments arguments = new EmvBridgeApplicationArguments(args);
            // The static logger must be assigned before AddSerilog, because AddSerilog called
            // without a logger writes through Log.Logger. With dispose set to true, that logger is
            // disposed along with the provider.
            Log.Logger = CreateLogger(arguments);

            var services = new ServiceCollection();
            services.AddLogging(builder => builder.AddSerilog(dispose: true));

            // With --test, every resolution of IS2SWebServiceClient yields a new
            // EmvSystemClientMock instead of the real client.
            if (arguments.IsTest)
            {
                services.AddTransient<MDAS.IS2SWebServiceClient, EmvSystemClientMock>();
            } else
            {
                services.AddTransient<MDAS.IS2SWebServiceClient, Melreno.Emv.EmvSystemClient>();
            }
            

            // The already-parsed instance is registered, so anything resolving the arguments sees
            // the same values used for logging here.
            services.AddSingleton<EmvBridgeApplicationArguments>(arguments);
            FendezoApplication.Services = services.BuildServiceProvider();

            var loggerFactory = FendezoApplication.Services.GetService<ILoggerFactory>();
            var logger = loggerFactory.CreateLogger("C");

            logger.LogInformation("Logging initialized...");
            logger.LogInformation("Starting EMV Bridge application...");
            logger.LogInformation("Home: " + arguments.HomePath);

            var application = new EmvBridgeApplicationRunner(args, loggerFactory);
            application.Run();            
        }

        private static Version GetVersion()
        {
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            return new Version(versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);
        }

        private static Logger CreateLogger(EmvBridgeApplicationArguments arguments)
        {
            // The log goes to HomePath\log\emvbridge.log, so the home path must be resolved before
            // any logging happens.
            string logFile = Path.Combine(arguments.HomePath, "log", "emvbridge.log");

            LoggerConfiguration configuration = new LoggerConfiguration();

            if (arguments.IsVerbose)
            {
                configuration.MinimumLevel.Verbose();
            }
            else
            {
                configuration.MinimumLevel.Information();
            }
            // The file rolls daily and whenever it reaches 2097152 bytes (2 MiB), and at most 31
            // files are kept. shared: true lets several processes write to the same file.
            return configuration.WriteTo.Console().
                WriteTo.File(logFile,
                    outputTemplate: "{Timestamp: HH:mm:ss} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                    fileSizeLimitBytes: 2097152,
                    shared: true,
                    rollingInterval: RollingInterval.Day,
                    rollOnFileSizeLimit: true,
                    retainedFileCountLimit: 31).
                CreateLogger();        
        }
    }
}
