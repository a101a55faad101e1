using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Microsoft.Extensions.Logging;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// A data task: RunAction does the work, inside a data session when OpenDataSession is set,
    /// and the task reports its progress and log through the IDataTaskRunner events. Percents are
    /// the task's own (0 to 100) and are mapped onto PercentStart..PercentEnd, the share a parent
    /// task gives it.
    /// </summary>
    public abstract class SimpleDataTaskRunner : IDataTaskRunner, IDisposable
    {
        protected readonly Stopwatch watch = new Stopwatch();
        private readonly StringBuilder currentLine = new StringBuilder();
        private bool disposed;

        protected SimpleDataTaskRunner(ApplicationEnvironmentCore environment, bool openDataSession = true, ILogger logger = null)
        {
            Environment = environment;
            OpenDataSession = openDataSession;
            Logger = logger;
            ThrowsException = true;
            LogWidth = 80;
            PercentStart = 0m;
            PercentEnd = 100m;
        }

        public ApplicationEnvironmentCore Environment { get; private set; }

        public bool OpenDataSession { get; set; }

        public ILogger Logger { get; set; }

        /// <summary>
        /// When set (the default), a failure of the task is rethrown; otherwise it is kept in
        /// Exception.
        /// </summary>
        public bool ThrowsException { get; set; }

        public bool IsCompleted { get; protected set; }

        public Exception Exception { get; protected set; }

        public CancellationToken CancelationToken { get; set; }

        public int LogWidth { get; set; }

        public int LogLevel { get; set; }

        public bool ShowStackTrace { get; set; }

        /// <summary>
        /// The task's own percent of work done, 0 to 100.
        /// </summary>
        public decimal LastPercent { get; set; }

        public decimal PercentStart { get; set; }

        public decimal PercentEnd { get; set; }

        public event ProgressOutputHandler ProgressChanged;

        public event ProgressOutputHandlerWithError ProgressChangedError;

        public event Action<Exception> ShowExceptionRequest;

        public event Action<string, string, UiMessageBoxIcon, DataSourceEventArgs> ShowWarningRequest;

        protected abstract void RunAction();

        public virtual void Run()
        {
            IsCompleted = false;
            Exception = null;
            watch.Reset();
            watch.Start();
            try
            {
                CheckCancel();
                if (OpenDataSession)
                {
                    using (new DatabaseSession(Environment, false))
                    {
                        RunAction();
                    }
                }
                else
                {
                    RunAction();
                }
                IsCompleted = true;
            }
            catch (Exception ex)
            {
                if (ThrowsException)
                {
                    throw;
                }
                Exception = ex;
            }
            finally
            {
                watch.Stop();
            }
        }

        public virtual Task RunAsync()
        {
            return Task.Run(() => Run());
        }

        /// <summary>
        /// Throws OperationCanceledException once CancelationToken is cancelled.
        /// </summary>
        protected void CheckCancel()
        {
            CancelationToken.ThrowIfCancellationRequested();
        }

        /// <summary>
        /// The overall percent for the task's own percent, within PercentStart..PercentEnd.
        /// </summary>
        protected decimal GetTotalPercent(decimal percent)
        {
            return PercentStart + (PercentEnd - PercentStart) * percent / 100m;
        }

        public void LogHeader(string message)
        {
            LogMessage(message, true);
            LogMessage(new string('=', Math.Max(LogWidth, message?.Length ?? 0)), true);
        }

        /// <summary>
        /// Starts a log line with message, padded with dots to LogWidth so LogEnd's text lines up;
        /// percent is added to LastPercent.
        /// </summary>
        public void LogBegin(string message, decimal percent = 0m)
        {
            CheckCancel();
            LastPercent += percent;
            string text = message ?? string.Empty;
            lock (currentLine)
            {
                currentLine.Clear();
                currentLine.Append(text);
            }
            Logger?.LogInformation(text);
            int width = Math.Max(LogWidth - 10, text.Length + 1);
            OnProgressChanged(text, text.PadRight(width, '.'), true);
        }

        public void LogEnd(string message = "Ok")
        {
            string step;
            lock (currentLine)
            {
                step = currentLine.ToString();
                currentLine.Clear();
            }
            Logger?.LogInformation("{Step}: {Result}", step, message);
            OnProgressChanged(step, message, false);
        }

        public void LogException(Exception ex, string message = null)
        {
            string text = message ?? ex?.Message;
            if (ShowStackTrace && ex != null)
            {
                text = text + System.Environment.NewLine + ex.StackTrace;
            }
            Logger?.LogError(ex, message ?? string.Empty);
            ProgressChangedError?.Invoke(text, GetTotalPercent(LastPercent), text, true, true, false);
        }

        public void LogMessage(string message, bool isNewLine = false)
        {
            Logger?.LogInformation(message);
            OnProgressChanged(message, message, isNewLine);
        }

        private void OnProgressChanged(string message, string logMessage, bool isNewLine)
        {
            ProgressChanged?.Invoke(message, GetTotalPercent(LastPercent), logMessage, isNewLine);
        }

        /// <summary>
        /// Passes the child task's progress on as this task's progress; with attachUiRequests the
        /// child's requests to show an exception or a warning go to this task's subscribers too.
        /// </summary>
        public void AttachProgressEvents(SimpleDataTaskRunner child, bool attachUiRequests)
        {
            child.LogWidth = LogWidth;
            child.ProgressChanged += (message, percent, logMessage, isNewLine) =>
                ProgressChanged?.Invoke(message, percent, logMessage, isNewLine);
            child.ProgressChangedError += (message, percent, logMessage, isNewLine, isError, disableCancel) =>
                ProgressChangedError?.Invoke(message, percent, logMessage, isNewLine, isError, disableCancel);
            if (attachUiRequests)
            {
                child.ShowExceptionRequest += ex => ShowExceptionRequest?.Invoke(ex);
                child.ShowWarningRequest += (text, caption, icon, args) => ShowWarningRequest?.Invoke(text, caption, icon, args);
            }
        }

        protected virtual void AdditionalDispose()
        {
        }

        public void Dispose()
        {
            if (disposed)
            {
                return;
            }
            disposed = true;
            AdditionalDispose();
            Environment = null;
        }
    }

    /// <summary>
    /// A data task to run in a progress window.
    /// </summary>
    public class DataTaskEventArgs : EventArgs
    {
        public DataTaskEventArgs(SimpleDataTaskRunner runner)
        {
            Runner = runner;
        }

        public SimpleDataTaskRunner Runner { get; }
    }
}
