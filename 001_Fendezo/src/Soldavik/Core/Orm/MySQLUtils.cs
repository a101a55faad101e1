/*
 * Database utilities for MySQL. GetPoolStats reads the connector's internal pool state by
 * reflection to build a short diagnostic string, which DatabaseMysql.GetConnectionStateInfo
 * includes in its text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Orm;
using MySql.Data.MySqlClient;

namespace Fendezo.Soldavik.Core.Orm
{
    public class MySQLUtils : DatabaseUtilities
    {
        public MySQLUtils(ApplicationEnvironmentCore environment) : base(environment)
        {
        }

        public override void CreateDBFByETA(string dbfFile, string etaFile)
        {
            // Creating a DBF from an ETA file is not available here; this always throws
            // NotSupportedException.
            throw new NotSupportedException();
        }

        public string GetPoolStats(string connectionString)
        {
            // View the private fields of the pool to see the current items in the pool

            try
            {
                MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(connectionString);

                Assembly assembly = typeof(MySqlConnectionStringBuilder).Assembly;
                Type poolManagerType = assembly.GetType("MySql.Data.MySqlClient.MySqlPoolManager");
                Type poolType = assembly.GetType("MySql.Data.MySqlClient.MySqlPool");
                // The pool is resolved from the parsed connection string. The counts then come
                // from its private fields _available, _inUsePool and _idlePool.
                object pool = poolManagerType.InvokeMember("GetPool", BindingFlags.Static | BindingFlags.Public | BindingFlags.InvokeMethod, null, null, new object[] { builder });
                int available = (int)poolType.InvokeMember("_available", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField, null, pool, new object[] { });
                System.Collections.ICollection inu = (System.Collections.ICollection)poolType.InvokeMember("_inUsePool", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField, null, pool, new object[] { });
                System.Collections.ICollection idle = (System.Collections.ICollection)poolType.InvokeMember("_idlePool", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.GetField, null, pool, new object[] { });

                // Example output: "Available=3 Use=2 Idle=1".
                return string.Format("Available={0} Use={1} Idle={2}", available, inu.Count, idle.Count);
            }
            catch { }

            // Any reflection failure, such as a type or field not being found, falls through to
            // this empty string.
            return "";
        }
    }
}
