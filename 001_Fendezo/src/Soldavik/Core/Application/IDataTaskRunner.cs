using Fendezo.Soldavik.Core.Controls;
using System;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// percent is a decimal fraction of the work done, not an integer count.
    /// </summary>
    public delegate void LogOutputHandler(object sender, string message, decimal percent);

    /// <summary>
    /// message is the status text and logMessage the log text; with isNewLine the log entry starts
    /// a new line.
    /// </summary>
    public delegate void ProgressOutputHandler(string message, decimal percent, string logMessage, bool isNewLine);

    /// <summary>
    /// Same as ProgressOutputHandler, plus whether the entry is an error and whether the user may
    /// still cancel.
    /// </summary>
    public delegate void ProgressOutputHandlerWithError(string message, decimal percent, string logMessage, bool isNewLine, bool isError, bool disableCancel);

    /// <summary>
    /// Reports the progress of a running task.
    /// </summary>
    public interface IProgressReporter
    {
        /// <summary>
        /// Width used when the log is laid out.
        /// </summary>
        int LogWidth { get; set; }
        /// <summary>
        /// Level of the log output.
        /// </summary>
        int LogLevel { get; set; }
        /// <summary>
        /// Whether logged exceptions include their stack trace.
        /// </summary>
        bool ShowStackTrace { get; set; }

        event ProgressOutputHandler ProgressChanged;
        /// <summary>
        /// Raised for progress entries that carry the error and cancel flags.
        /// </summary>
        event ProgressOutputHandlerWithError ProgressChangedError;
    }

    /// <summary>
    /// Writes the log of a running data task.
    /// </summary>
    public interface IDataTaskLogger
    {
        /// <summary>
        /// Opens a log step. percent defaults to 0, and LogEnd closes the step.
        /// </summary>
        void LogBegin(string message, decimal percent = 0m);
        /// <summary>
        /// Closes the step opened by LogBegin; message defaults to "Ok".
        /// </summary>
        void LogEnd(string message = "Ok");
        /// <summary>
        /// message is optional and defaults to null.
        /// </summary>
        void LogException(Exception ex, string message = null);
        /// <summary>
        /// By default the text is added to the current log line.
        /// </summary>
        void LogMessage(string message, bool isNewLine = false);
    }

    /// <summary>
    /// Runs a data task and reports its progress.
    /// </summary>
    public interface IDataTaskRunner : IProgressReporter, IDataTaskLogger
    {
        /// <summary>
        /// Asks the user interface to show an exception, so the task itself has no dependency on
        /// forms.
        /// </summary>
        event Action<Exception> ShowExceptionRequest;
        /// <summary>
        /// Asks the user interface to show a warning with text, caption and icon, along with the
        /// data source event arguments.
        /// </summary>
        event Action<string, string, UiMessageBoxIcon, DataSourceEventArgs> ShowWarningRequest;

        void Run();
        /// <summary>
        /// Async form of Run.
        /// </summary>
        Task RunAsync();
    }

    /// <summary>
    /// Runs a data task starting from a date.
    /// </summary>
    public interface IDataTaskDateIntervalRunner : IDataTaskRunner
    {
        /// <summary>
        /// Start of the period the task works on.
        /// </summary>
        DateTime DateFrom { get; set; }
    }
}
