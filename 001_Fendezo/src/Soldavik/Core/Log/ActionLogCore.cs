using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Log
{
    /// <summary>
    /// The log of the user's actions: while it is started it keeps the errors that background
    /// actions report.
    /// </summary>
    public class ActionLogCore
    {
        private readonly List<Exception> errors = new List<Exception>();

        public bool IsStarted { get; private set; }

        public IList<Exception> Errors
        {
            get { lock (errors) { return errors.ToArray(); } }
        }

        public void StartLog()
        {
            IsStarted = true;
        }

        public void StopLog()
        {
            IsStarted = false;
        }

        /// <summary>
        /// A null error (an action that ended without one) and errors reported while the log is
        /// stopped are not kept.
        /// </summary>
        public void AddError(Exception error)
        {
            if (error == null || !IsStarted)
            {
                return;
            }
            lock (errors)
            {
                errors.Add(error);
            }
        }
    }
}
