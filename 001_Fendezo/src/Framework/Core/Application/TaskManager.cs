using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// Starts the environment's background tasks and keeps them until they end, so that closing
    /// the environment can cancel what is still queued and wait for what is running.
    /// </summary>
    public class TaskManager : IDisposable
    {
        private readonly object sync = new object();
        private readonly List<Task> tasks = new List<Task>();
        private CancellationTokenSource cancellation = new CancellationTokenSource();

        /// <summary>
        /// In test mode StartNew returns only once the task has ended, so a test sees its effect.
        /// </summary>
        public bool IsTestMode { get; set; }

        /// <summary>
        /// Runs action on scheduler (the default one when null). state becomes the task's
        /// AsyncState. The task is cancelled before it starts when cancellationTokenSource or the
        /// manager itself is cancelled.
        /// </summary>
        public Task StartNew(Action action, object state = null, TaskScheduler scheduler = null, CancellationTokenSource cancellationTokenSource = null)
        {
            CancellationToken token;
            lock (sync)
            {
                token = cancellationTokenSource == null
                    ? cancellation.Token
                    : CancellationTokenSource.CreateLinkedTokenSource(cancellation.Token, cancellationTokenSource.Token).Token;
            }

            Task task = Task.Factory.StartNew(_ => action(), state, token, TaskCreationOptions.None, scheduler ?? TaskScheduler.Default);

            lock (sync)
            {
                tasks.RemoveAll(t => t.IsCompleted);
                tasks.Add(task);
            }

            if (IsTestMode)
            {
                ((IAsyncResult)task).AsyncWaitHandle.WaitOne();
            }

            return task;
        }

        /// <summary>
        /// Cancels the tasks that have not started and waits for the running ones; their
        /// exceptions and cancellations are not rethrown. Tasks started afterwards run normally.
        /// </summary>
        public void CancelAndWait()
        {
            Task[] running;
            lock (sync)
            {
                cancellation.Cancel();
                running = tasks.ToArray();
                tasks.Clear();
                cancellation = new CancellationTokenSource();
            }

            foreach (Task task in running)
            {
                ((IAsyncResult)task).AsyncWaitHandle.WaitOne();
            }
        }

        public void Dispose()
        {
            CancelAndWait();
            cancellation.Dispose();
        }
    }
}
