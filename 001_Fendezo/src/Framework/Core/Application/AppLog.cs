using System;
using Serilog;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// The application log. It writes through a Serilog logger: the one given to Initialize, or
    /// the static Log.Logger when none is given, so it follows what the program configured.
    /// </summary>
    public static class AppLog
    {
        private static ILogger logger;

        private static ILogger Logger
        {
            get { return logger ?? Log.Logger; }
        }

        public static void Initialize(ILogger applicationLogger)
        {
            logger = applicationLogger;
        }

        public static void LogInfo(string message)
        {
            Logger.Information(message);
        }

        /// <summary>
        /// Verbose trace entry; id marks the place in the code and category the kind of trace.
        /// </summary>
        public static void TraceInfo(int id, string category, string message)
        {
            Logger.Verbose("{TraceId} {TraceCategory}: {TraceMessage}", id, category, message);
        }

        public static void LogException(string message, Exception ex)
        {
            Logger.Error(ex, message);
        }

        /// <summary>
        /// Flushes and releases the logger given to Initialize; the static Log.Logger belongs to
        /// the program and is left to it.
        /// </summary>
        public static void Close()
        {
            (logger as IDisposable)?.Dispose();
            logger = null;
        }

        /// <summary>
        /// Called by an environment that closes: records it, then closes the log.
        /// </summary>
        public static void Close(IApplicationEnvironment environment)
        {
            LogInfo("Closing " + environment?.GetType().FullName);
            Close();
        }
    }
}
