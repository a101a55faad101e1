/*
 * Collects the progress output of one data-task runner and runs that runner in the background on
 * the application's task manager. The constructor that takes DataTaskEventArgs subscribes
 * OnProgressChange to the runner's progress events. Each call appends the text to both logs,
 * updates the clamped percent and the headline message under syncRoot, then raises
 * OutputRegistered. Invoke chains four steps: the stopwatch and Started, the runner's Run, capture
 * of any error into Exception, and finally the stopwatch stop and Finished. PeekLog hands a poller
 * only the text added since its previous call, and Wait blocks until the chain ends.
 */
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Messaging;
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    /// <summary>
    /// Used to store log information from all tasks executed
    /// on the system
    /// </summary>
    public class LogBuilder : OrmEntityRowCore
    {
        /// <summary>
        /// Text read back in pieces by PeekLog; outputLog receives the same appends but PeekLog
        /// does not read it.
        /// </summary>
        private StringBuilder showLog;
        private StringBuilder outputLog;
        /// <summary>
        /// Holds the continuation chain built by Invoke; Wait sets it back to null.
        /// </summary>
        private Task task;
        public StringBuilder ShowLog
        {
            get { return showLog; }
        }

        public StringBuilder OutputLog
        {
            get { return outputLog; }
        }

        /// <summary>
        /// True from the start of Invoke until OnFinished runs.
        /// </summary>
        public bool IsInvoked { get; private set; }

        public Task Task
        {
            get
            {
                return task;
            }
        }

        private decimal totalPercent;
        private Stopwatch stopWatch;
        /// <summary>
        /// Text of the line now being built; it is cleared when a call passes isNewLine, and its
        /// first non-empty line becomes ProgressMessage.
        /// </summary>
        private StringBuilder currentMessage;
        /// <summary>
        /// Offset into showLog up to which PeekLog has already returned text.
        /// </summary>
        private int lastPeekedIndex;
        private string progressMessage;
        private int logWidth;

        /// <summary>
        /// CancelationTokenSource must be assigned before this call, because it is read both here
        /// for StartNew and in OnAction for the runner.
        /// </summary>
        public Task Invoke()
        {
            IsInvoked = true;
            task =
                FendezoApplication.EnvironmentCore.TaskManager.StartNew(() =>
                {
                    OnStarted();
                }, null, null, CancelationTokenSource).
                ContinueWithExt(() =>
                {
                    OnAction();
                })
                .OnError((task)=>
                {
                    // A faulted task wraps the runner's exception in an AggregateException, so the
                    // inner one is stored when present; a non-null Exception makes IsError true
                    // and IsCompleted false.
                    if (task.Exception.InnerException != null)
                    {
                        this.Exception = task.Exception.InnerException;
                        return;
                    }
                    this.Exception = task.Exception;
                })
                .ContinueWithExt(() => { OnFinished(); });
            return task;
        }

        public TimeSpan Duration
        {
            get
            {
                // Read live from the stopwatch, so it grows during a run and stays fixed after
                // OnFinished stops it; before the first Invoke it is zero.
                return stopWatch.Elapsed;
            }
        }

        private void OnFinished()
        {
            this.IsInvoked = false;
            stopWatch.Stop();
            if (this.Finished != null)
            {
                this.Finished(this, new EventArgs());
            }
        }

        private void OnAction()
        {
            // args is null when the parameterless constructor was used, and then no runner is run.
            if (args == null)
            {
                return;
            }
            try
            {
                // The runner gets a token only when a source was set; otherwise its own token is
                // left unchanged.
                if (CancelationTokenSource != null)
                {
                    args.Runner.CancelationToken = CancelationTokenSource.Token;
                }
                IsRunning = true;
                IsCompleted = false;
                args.Runner.Run();
            }
            finally
            {
                // The finally block resets the flags even when Run throws, so IsRunning never
                // stays true after a failed run.
                IsRunning = false;
                IsCompleted = true;
            }
        }

        private void OnStarted()
        {
            // Restart rather than Start, so a second Invoke measures only the latest run.
            this.stopWatch.Restart();
            if (this.Started != null)
            {
                this.Started(this, new EventArgs());
            }
        }

        public decimal TotalPercent
        {
            get
            {
                return totalPercent;
            }
        }

        /// <summary>
        /// Guards the logs, currentMessage, totalPercent and progressMessage, which the runner's
        /// thread writes while readers such as PeekLog take text out.
        /// </summary>
        private object syncRoot = new object();
        public LogBuilder()
        {
           
            stopWatch = new Stopwatch();
            this.showLog = new StringBuilder();
            this.outputLog = new StringBuilder();
            currentMessage = new StringBuilder();
            this.IsAccuratePercent = true;
            this.progressMessage = "";
            // Has no setter, so runners attached here always receive a width of 80.
            logWidth = 80;
        }

        private DataTaskEventArgs args;
        public LogBuilder(DataTaskEventArgs args):this()
        {
            this.args = args;
            this.IsRunning = false;
            this.IsCompleted = false;
            // Hooks the runner's events to this instance, so output begins to collect as soon as
            // the runner reports, even before Invoke.
            this.AttachRunner(args.Runner);
        }

        
        public void Wait()
        {
            try
            {
                // Waits only on a task still in progress; a faulted or canceled task is passed
                // over, and exceptions raised by the wait are swallowed.
                if (task != null && !task.IsCompleted && !task.IsCanceled && !task.IsFaulted)
                {
                    task.Wait();
                }
            }
            catch (AggregateException)
            {
            }
            finally
            {
                // Clearing the task means the Task property returns null afterwards and a second
                // Wait does nothing.
                task = null;
            }
        }
               
        public string PeekLog()
        {
            bool lockTaken = false;
            try
            {
                // Waits at most 200 ms for the writer to release the lock.
                lockTaken = System.Threading.Monitor.TryEnter(syncRoot, 200);
                // Example: showLog holds 120 characters and 100 were already peeked, so 20 are
                // returned and the offset becomes 120; a next call with no new text returns an
                // empty string.
                var result = showLog.ToString(lastPeekedIndex, showLog.Length - lastPeekedIndex);
                lastPeekedIndex = showLog.Length;
                return result;
            }
            finally
            {
                if (lockTaken)
                    System.Threading.Monitor.Exit(syncRoot);
            }
        }

        /// <summary>
        /// If true, the value which will be recieved
        /// from the process will be set (not added to total)
        /// For example, if 50% is recieved, the % progress bar
        /// will be set to 50% complete. If false, 50% added to
        /// total % values
        /// 
        /// For advanced tasks it is not possible to know exact time of other tasks,
        /// so it is recommended to use false value in this case.
        /// </summary>
        public bool IsAccuratePercent { get; set; }

        /// <summary>
        /// This property specifies message
        /// which hold first message from progress
        /// message hierarchy.
        /// 
        /// </summary>
        public string ProgressMessage
        {
            get
            {
                return progressMessage;
            }
        }

        private bool isChanged;
        public override bool IsChanged
        {
            get
            {
                return isChanged;
            }
            set
            {
                isChanged = value;
            }
        }

        public int LogWidth
        {
            get { return logWidth; }
        }

        public event EventHandler Started;

        public event EventHandler Finished;

        public bool IsRunning { get; set; }

        private bool isCompleted;
        public bool IsCompleted
        {
            // A recorded Exception makes this false even after the finally block in OnAction has
            // set the field to true.
            get { return !IsError && isCompleted; }
            set { isCompleted = value; }
        }

        public Exception Exception { get; private set; }

        public bool IsError
        {
            get
            {
                return Exception != null;
            }
        }

        public CancellationTokenSource CancelationTokenSource { get; set; }

        public DataTaskEventArgs DataTaskArguments
        {
            get { return args; }
        }

        public event Action<LogBuilder> OutputRegistered;        
        /// <summary>
        /// A null message returns at once, so its percent is ignored as well.
        /// </summary>
        public void OnProgressChange(string message, decimal percent, string logMessage, bool isNewLine)
        {
            lock (syncRoot)
            {
                if (message == null)
                {
                    return;
                }
                isChanged = true;

                decimal newPercent = percent;
                // When IsAccuratePercent is false, values add up: 30, then 50, then 40 give 30,
                // 80, then 120, which is clamped to 100; a negative value resets the total to 0.
                // When it is true, each value replaces the total, and -5 is clamped to 0.
                if (!IsAccuratePercent)
                {
                    if (newPercent < 0)
                    {
                        totalPercent = 0;
                    }
                    else
                    {
                        totalPercent = totalPercent + newPercent;
                    }
                }
                else
                {
                    totalPercent = newPercent;
                }

                
                
                if (totalPercent < 0)
                    totalPercent = 0;
                if (totalPercent > 100)
                    totalPercent = 100;


                // Example: text "\r\nLoading rows" on Windows splits into one non-empty entry, so
                // ProgressMessage becomes "Loading rows".
                currentMessage.Append(message);
                progressMessage = currentMessage.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).
                    FirstOrDefault();
                if (string.IsNullOrWhiteSpace(progressMessage))
                    progressMessage = "";
                progressMessage = progressMessage.Trim();

                showLog.Append(message);
                outputLog.Append(message);
                // Ends the line in both logs and clears currentMessage, so the next message starts
                // a new ProgressMessage.
                if (isNewLine)
                {
                    showLog.AppendLine();
                    outputLog.AppendLine();
                    currentMessage.Clear();
                }
            }
            // Raised after the lock is released, so handlers do not run while syncRoot is held;
            // the local copy keeps an unsubscription from another thread from nulling the delegate
            // between the check and the call.
            var handler = this.OutputRegistered;
            if (handler != null)
            {
                handler(this);
            }
        }

        internal void AttachRunner(IDataTaskRunner runner)
        {
            runner.LogWidth = this.LogWidth;
            runner.ProgressChanged += OnProgressChange;
            // Error output is routed through the normal path with the message as its own log text
            // and a forced new line; the isError and disableCancel values are not used here.
            runner.ProgressChangedError += (message, percent, logMessage, isNewLine, isError, disableCancel) =>
            {
                OnProgressChange(message, percent, message, true);
            };

        }

    }
}
