/*
 * Holds MySQL connection settings and turns them into a MySQL connector connection string; the
 * ODBC path reuses that same native string.
 */
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Parameters;
using MySql.Data.MySqlClient;

namespace Fendezo.Framework.Core.Orm.MySql
{
    public class MySqlConnectionData : ConnectionDataCore
    {
        public override DatabaseType Type
        {
            get
            {
                return DatabaseType.MySql;
            }
        }

        public MySqlConnectionData()
        {
        }

        public MySqlConnectionData(string connectionString) : base(connectionString)
        {
        }

        public MySqlConnectionData(string connectionString, DatabaseDriverType connectionType, string charSet) : base(connectionString, connectionType, charSet)
        { }

        public MySqlConnectionData(ConnectionParameters parameters) : base(parameters)
        {

        }

        protected override string GetNativeConnectionString()
        {
            // Fixed options: zero dates are allowed, pooled connections live at most 60 seconds,
            // and opening times out after 30 seconds. The port and pool sizes are cast to uint, so
            // they are expected to be non-negative.
            MySqlConnectionStringBuilder o = new MySqlConnectionStringBuilder
            {
                UserID = this.ServerUser,
                Password = this.ServerPassword,
                Server = this.Host,
                Port = (uint)this.Port,
                AllowZeroDateTime = true,
                ConnectionLifeTime = 60u,
                ConnectionTimeout = 30u
            };
            // In ServerWithoutDatabase mode no database is named, so only the server itself is
            // reached.
            if (this.ValidateMode != ConnectionValidateMode.ServerWithoutDatabase)
            {
                o.Database = this.Database;
            }
            if (this.ConnectionPooling)
            {
                o.Pooling = true;
                o.MinimumPoolSize = (uint)this.MinConnections;
                o.MaximumPoolSize = (uint)this.MaxConnections;
            }
            else
            {
                o.Pooling = false;
            }
            // An empty charset leaves the connector's own default in place.
            if (!string.IsNullOrEmpty(this.DatabaseCharSet))
            {
                o.CharacterSet = this.DatabaseCharSet;
            }
            if (this.AllowUserVariables)
            {
                o.AllowUserVariables = true;
            }
            return o.ToString();
        }

        protected override string GetOdbcConnectionString()
        {
            // ODBC mode gets the native connector string rather than an ODBC-format one.
            return GetNativeConnectionString();
        }
    }
}
