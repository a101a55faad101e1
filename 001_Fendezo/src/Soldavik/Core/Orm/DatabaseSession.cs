using System;
using System.Threading;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// A unit of database work on the current thread. Sessions nest; when the outermost one ends
    /// and it was not asked to keep the connection, the thread's database connection is closed,
    /// unless a transaction is still open on it.
    /// </summary>
    public sealed class DatabaseSession : IDisposable
    {
        private static readonly ThreadLocal<int> depth = new ThreadLocal<int>(() => 0);

        private readonly ApplicationEnvironmentCore environment;
        private readonly bool keepConnection;
        private bool isDisposed;

        public DatabaseSession(ApplicationEnvironmentCore environment, bool keepConnection = false)
        {
            this.environment = environment;
            this.keepConnection = keepConnection;
            depth.Value++;
        }

        /// <summary>
        /// How many sessions are open on the current thread.
        /// </summary>
        public static int Depth => depth.Value;

        public void Dispose()
        {
            if (isDisposed)
            {
                return;
            }
            isDisposed = true;

            // An async continuation may end the session on another thread; the count never goes
            // below zero there.
            if (depth.Value > 0)
            {
                depth.Value--;
            }

            if (depth.Value == 0 && !keepConnection && environment != null && environment.IsDatabaseOpen)
            {
                var database = environment.Database;
                if (database != null && !database.InTransaction)
                {
                    database.Disconnect();
                }
            }
        }
    }
}
