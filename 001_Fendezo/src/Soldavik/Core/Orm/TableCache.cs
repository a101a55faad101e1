/*
 * Holds one Table per pair of record type and environment, so one type used under two environments
 * gets two entries. Find, Put and Clear all take the same lock.
 */
using System;
using System.Collections.Generic;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Tables built by DefaultTableFactory, kept per record type and environment so reflection
    /// runs once per type.
    /// </summary>
    public sealed class TableCache : IDisposable
    {
        private Dictionary<Tuple<Type, ApplicationEnvironmentCore>, Table> tables;
        private readonly object syncRoot = new object();

        public TableCache(int capacity)
        {
            tables = new Dictionary<Tuple<Type, ApplicationEnvironmentCore>, Table>(capacity);
        }

        public Table Find(Type type, ApplicationEnvironmentCore environment)
        {
            lock (syncRoot)
            {
                Table table;
                // On a miss, TryGetValue leaves table null, so Find returns null.
                tables.TryGetValue(Tuple.Create(type, environment), out table);
                return table;
            }
        }

        public void Put(Table table)
        {
            lock (syncRoot)
            {
                // Uses the indexer, so putting a second table for the same pair replaces the first
                // instead of throwing.
                tables[Tuple.Create(table.Type, table.Environment)] = table;
            }
        }

        public void Clear()
        {
            lock (syncRoot)
            {
                tables.Clear();
            }
        }

        public void Dispose()
        {
            // Drops every entry by swapping in an empty dictionary with default capacity. The
            // cache still works after this.
            tables = new Dictionary<Tuple<Type, ApplicationEnvironmentCore>, Table>();
        }
    }
}
