using System;
using Fendezo.Framework.Core.Orm;

namespace Fendezo.Soldavik.Core.Login
{
    /// <summary>
    /// The server part of the connection settings: where the database is and who connects to it.
    /// ConnectionDataCore is built from these values.
    /// </summary>
    [Serializable]
    public class ConnectionPrimaryParameters
    {
        public DatabaseType DatabaseType { get; set; } = DatabaseType.MySql;

        public DatabaseDriverType DriverType { get; set; }

        public string Host { get; set; }

        public int Port { get; set; }

        public string Database { get; set; }

        public string ServerUser { get; set; }

        public string ServerPassword { get; set; }

        public string DatabaseCharSet { get; set; }
    }
}
