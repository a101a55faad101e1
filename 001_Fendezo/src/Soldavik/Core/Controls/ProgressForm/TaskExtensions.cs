using System;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Chains for background work: a step runs only after the steps before it succeeded, and a
    /// failure passes down the chain with its own exception until OnError handles it.
    /// </summary>
    public static class TaskExtensions
    {
        public static Task ContinueWithExt(this Task task, Action action)
        {
            return task.ContinueWith(previous =>
            {
                ThrowIfFailed(previous);
                action();
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// The next step is started through the task manager, on the scheduler given (the default
        /// one when null), so the manager can cancel or wait for it.
        /// </summary>
        public static Task ContinueWithExt(this Task task, TaskManager taskManager, Action action, TaskScheduler scheduler = null)
        {
            return task.ContinueWith(previous =>
            {
                ThrowIfFailed(previous);
                return taskManager.StartNew(action, null, scheduler);
            }, TaskScheduler.Default).Unwrap();
        }

        /// <summary>
        /// Runs the handler when the chain failed; the task it returns succeeds, so later steps
        /// run.
        /// </summary>
        public static Task OnError(this Task task, Action<Task> handler)
        {
            return task.ContinueWith(previous =>
            {
                if (previous.IsFaulted)
                {
                    handler(previous);
                }
            }, TaskScheduler.Default);
        }

        private static void ThrowIfFailed(Task previous)
        {
            if (previous.IsFaulted)
            {
                Exception error = previous.Exception.InnerException ?? previous.Exception;
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            if (previous.IsCanceled)
            {
                throw new TaskCanceledException(previous);
            }
        }
    }
}
