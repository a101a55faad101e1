/*
 * Collection of messages whose helpers lock on the journal itself, so callers that add items
 * directly must lock the same object. The constructor that takes an interval starts a timer that
 * calls CalculateStatistics each time it fires, and that call empties the journal. With the
 * gateway's 10 * 1000, the journal is cleared every 10 seconds. WaitForAll blocks until no item is
 * left without a reply.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Timers;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    public class MessageJournal:Collection<IMessage>,IDisposable
    {
        private ApplicationEnvironmentCore environment;
        public ApplicationEnvironmentCore Environment
        {
            get { return environment; }
        }

        public MessageJournal(ApplicationEnvironmentCore environment)
        {
            this.environment = environment;
        }

        public MessageJournal(ApplicationEnvironmentCore environment,int statisticsInterval)
            : this(environment)
        {
            this.statisticsTimer = new System.Timers.Timer();
            // System.Timers.Timer intervals are in milliseconds.
            this.statisticsTimer.Interval = statisticsInterval;
            this.statisticsTimer.Elapsed +=(sender,e)=> { CalculateStatistics(); };
            this.statisticsTimer.Start();
        }

        public void AddRange(MessageJournal source)
        {
            lock (this)
            {
                foreach (IMessage item in source)
                {
                    this.Add(item);
                }
            }
        }
        
        public void CalculateStatistics()
        {
            lock (this)
            {
                Clear();
            }
        }
        public bool HasWaitingItems
        {
            // A message counts as waiting until IsConsumed is true, which means until a reply is
            // attached; replies themselves always count as consumed.
            get { lock (this) { return this.Any(item=>!item.IsConsumed); } }
        }
        public void WaitForAll()
        {
            while (HasWaitingItems)
            {
                Thread.Sleep(100);
            }
        }

        private System.Timers.Timer statisticsTimer;
        #region IDisposable Support
        private bool disposedValue = false;
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Only journals built with an interval have a timer.
                    if (statisticsTimer != null)
                        statisticsTimer.Dispose();
                    Clear(); 
                }
                environment = null;
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
