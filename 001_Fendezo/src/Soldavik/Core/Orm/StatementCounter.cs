/*
 * Counts how often each exact command text was registered and adds up its run times. Register,
 * Clear and Items share one lock. Items returns a new sorted list, but its entries are the same
 * objects that later Register calls keep updating.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Fendezo.Soldavik.Core.Globals
{
    /// <summary>
    /// Counts the SQL statements a database ran and their total time, per statement text, while
    /// Database.IsStatementCounterEnabled is on.
    /// </summary>
    public class StatementCounter
    {
        private readonly Dictionary<string, StatementCounterItem> items = new Dictionary<string, StatementCounterItem>();
        private readonly object syncRoot = new object();

        public void Register(string command, TimeSpan executionTime)
        {
            lock (syncRoot)
            {
                StatementCounterItem item;
                // A new item starts with Count 0 and is then incremented. For example, two calls
                // taking 5 ms and 7 ms give Count 2 and TotalTime 12 ms. Keys use the default
                // ordinal string comparison, so texts that differ only in case or spacing are
                // counted apart.
                if (!items.TryGetValue(command, out item))
                {
                    item = new StatementCounterItem(command);
                    items.Add(command, item);
                }
                item.Count++;
                item.TotalTime += executionTime;
            }
        }

        public void Clear()
        {
            lock (syncRoot)
            {
                items.Clear();
            }
        }

        /// <summary>
        /// The statements, the most often run first.
        /// </summary>
        public List<StatementCounterItem> Items
        {
            get
            {
                lock (syncRoot)
                {
                    // ToList copies the list inside the lock, so the sort never sees the
                    // dictionary change mid-way.
                    return items.Values.OrderByDescending(item => item.Count).ToList();
                }
            }
        }
    }

    public class StatementCounterItem
    {
        public StatementCounterItem(string command)
        {
            Command = command;
        }

        public string Command { get; }

        public int Count { get; set; }

        public TimeSpan TotalTime { get; set; }
    }
}
