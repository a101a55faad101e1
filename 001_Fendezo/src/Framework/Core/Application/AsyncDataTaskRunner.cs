/*
 * Runs an asynchronous model action as a task runner. RunAsync resets the completion state,
 * restarts the timer, and checks for cancellation. It then awaits RunActionAsync, inside a
 * DatabaseSession when OpenDataSession is set, and records success or the exception. The
 * synchronous RunAction path blocks on the same action through AsyncHelper.RunSync, so derived
 * classes implement only RunActionAsync.
 */
using Fendezo.Framework.Core.Orm;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Melreno.Core.Document;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// Задание на выполнение модельного действия с открытием соединения с данными
    /// </summary>
    public abstract class AsyncDataTaskRunner : SimpleDataTaskRunner
    {
        /// <summary>
        /// Реализация выполнения асинхронного действия
        /// </summary>
        protected abstract Task RunActionAsync();

        protected AsyncDataTaskRunner(ApplicationEnvironmentCore environment, bool openDataSession = true, ILogger logger = null)
            : base(environment, openDataSession, logger)
        {
        }

        public sealed override async Task RunAsync()
        {
            // Сбрасываем состояние
            IsCompleted = false;
            Exception = null;

            watch.Reset();
            watch.Start();

            // On failure IsCompleted stays false. The exception is rethrown with its stack when
            // ThrowsException is set and is otherwise kept in Exception; the timer stops either
            // way.
            try
            {
                CheckCancel();

                if (OpenDataSession)
                {
                    using (new DatabaseSession(Environment, false))
                    {
                        await RunActionAsync();
                    }
                }
                else
                {
                    await RunActionAsync();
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

        /// <summary>
        /// Синхронное выполнение асинхронного действия
        /// </summary>
        protected sealed override void RunAction()
        {
            // Any exception is stored in Exception and rethrown only when ThrowsException is set.
            try
            {
                AsyncHelper.RunSync(() => RunActionAsync());
            }
            catch (Exception ex)
            {
                Exception = ex;
                if (ThrowsException)
                {
                    throw ex;
                }
            }
            if (Exception != null && ThrowsException)
            {
                throw Exception;
            }
        }
    }
}
