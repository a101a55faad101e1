/*
 * A TestEnvironmentBase that supplies only MySQL connection data and DatabaseMysql connections.
 * Its other hooks return null or an empty folder, or do nothing. OrmItem maps the orm_item table
 * that OrmMariaDbTests creates.
 */
using System;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Orm;
using Fendezo.Framework.Core.Orm.MySql;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Tests.Orm
{
    /// <summary>
    /// Test helper: the smallest concrete environment over MariaDB. The server comes from
    /// FENDEZO_TEST_MYSQL_HOST / _PORT / _DATABASE / _USER / _PASSWORD, by default the one .ci/run
    /// starts on this machine.
    /// </summary>
    public sealed class OrmTestEnvironment : TestEnvironmentBase
    {
        private static string Setting(string name, string defaultValue)
        {
            // ?? replaces only an unset variable; a variable set to an empty string is used as it
            // is.
            return Environment.GetEnvironmentVariable("FENDEZO_TEST_MYSQL_" + name) ?? defaultValue;
        }

        public static ConnectionParameters Settings()
        {
            return new ConnectionParameters
            {
                Host = Setting("HOST", "127.0.0.1"),
                Port = int.Parse(Setting("PORT", "33306")),
                Database = Setting("DATABASE", "fendezo_test"),
                ServerUser = Setting("USER", "fendezo"),
                ServerPassword = Setting("PASSWORD", "fendezo")
            };
        }

        public OrmTestEnvironment()
        {
            // Connection data is taken from the environment variables at construction, and
            // InitializeConnectionData can replace it later.
            connectionData = new MySqlConnectionData(Settings());
        }

        public override ConnectionDataCore GetConnectionData(string connectionString) => new MySqlConnectionData(connectionString);
        protected override ConnectionDataCore GetConnectionData(ConnectionParameters connectionParameters) => new MySqlConnectionData(connectionParameters);
        /// <summary>
        /// Each call returns a new DatabaseMysql built from the connection string and the optional
        /// character set. OrmMariaDbTests connects and disposes the one it gets.
        /// </summary>
        public override Database DatabaseFactory(ConnectionDataCore connectionData, string charSet = null) => new DatabaseMysql(this, connectionData.ConnectionString, charSet);
        public override ModulesControllerCore GetModulesController() => null;
        public override string WorkDirectory => "";
        protected override FendezoApplication GetFendezoApplicationObject() => null;
        protected override void InitializeWorkingFolders() { }
        protected override void InitializeConnectionData(ConnectionDataCore connectionData) => this.connectionData = connectionData;
        protected override void InitializeParameters() { }
    }

    [Record(Table = "orm_item", Caption = "Item")]
    public class OrmItem : OrmEntityRowCore
    {
        public OrmItem() { }
        public OrmItem(ApplicationEnvironmentCore environment) : base(environment) { }

        /// <summary>
        /// Key, identity and auto-increment match the Id column, which Save fills.
        /// </summary>
        [Field(Key = true, Identity = true, AutoIncrement = true)]
        public int Id { get; set; }

        /// <summary>
        /// IsRequired is what makes a blank Code fail to save, and MaxLength 20 matches
        /// VARCHAR(20).
        /// </summary>
        [Field(MaxLength = 20, IsRequired = true)]
        public string Code { get; set; }

        [Field(MaxLength = 60)]
        public string Name { get; set; }

        /// <summary>
        /// Two decimal digits match the column's DECIMAL(12,2).
        /// </summary>
        [Field(DecimalDigits = 2)]
        public decimal Amount { get; set; }

        [Field]
        public DateTime? Created { get; set; }

        [Field]
        public bool Active { get; set; }
    }
}
