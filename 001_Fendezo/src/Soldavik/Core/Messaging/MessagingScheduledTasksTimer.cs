/*
 * Timer that runs a given action on every tick inside a DatabaseSession built from its
 * environment, and disposes the session when the action finishes.
 */
using System;
using System.Timers;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class MessagingScheduledTasksTimer : Timer
    {
        Fendezo.Framework.Core.Application.ApplicationEnvironmentCore environment;
        public ApplicationEnvironmentCore Environment
        {
            get { return environment; }
        }

        System.Action timerAction;
        /// <summary>
        /// The interval is in milliseconds, as for any System.Timers.Timer, and the timer is not
        /// started here.
        /// </summary>
        public MessagingScheduledTasksTimer(ApplicationEnvironmentCore environment, Action timerAction, double interval)
            : base(interval)
        {
            this.environment = environment;
            this.timerAction = timerAction;
            Elapsed += OnElapsed;
        }

        private void OnElapsed(object sender, ElapsedEventArgs e)
        {
            using (var dbs = new DatabaseSession(environment, false))
            {
                // Disabled during the action so ticks do not overlap. Enabled is restored
                // even if the action throws.
                Enabled = false;
                try
                {
                    // With a null action, a tick does nothing beyond opening and closing the
                    // session.
                    if (timerAction != null)
                        timerAction();
                }
                finally
                {
                    Enabled = true;
                }
            }
        }

    }
}
