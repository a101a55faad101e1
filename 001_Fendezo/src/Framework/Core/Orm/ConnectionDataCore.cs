/*
 * Holds one database engine's connection settings, filled in one of three ways: by parsing a
 * connection string, by copying a ConnectionParameters, or by setting the properties directly. The
 * initializer defaults stand wherever none of these gives a value. The connection string an engine
 * builds is picked by driver type. ToConnectionParameters and ToStartupParameters carry the
 * settings the other way, into the form the environment uses. A derived engine supplies the two
 * string builders and may extend parsing by overriding ConvertConnectionOption.
 */
using System;
using System.Collections.Generic;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Login;

namespace Fendezo.Framework.Core.Orm
{
    /// <summary>
    /// Connection settings of one database engine. Each engine turns them into its own connection
    /// string (GetNativeConnectionString / GetOdbcConnectionString) and reads them back from one
    /// (ConvertConnectionOption).
    /// </summary>
    public abstract class ConnectionDataCore
    {
        protected string dsnDriver;

        public abstract DatabaseType Type { get; }

        public DatabaseDriverType ConnectionType { get; set; }

        /// <summary>
        /// Host and Port keep these defaults when a parsed string lacks the key, or when a
        /// ConnectionParameters gives an empty host or a port of zero or less.
        /// </summary>
        public string Host { get; set; } = "localhost";

        public int Port { get; set; } = 3306;

        public string Database { get; set; }

        public string ServerUser { get; set; }

        public string ServerPassword { get; set; }

        /// <summary>
        /// The user and password the program logs in with (not the database server's user).
        /// </summary>
        public string ApplicationUser { get; set; }

        public string ApplicationPassword { get; set; }

        public virtual string DatabaseCharSet { get; set; }

        public ConnectionValidateMode ValidateMode { get; set; }

        public bool ConnectionPooling { get; set; } = true;

        /// <summary>
        /// The pool sizes and AllowUserVariables are set only from a connection string or directly;
        /// neither ConnectionParameters path carries them.
        /// </summary>
        public int MinConnections { get; set; } = 0;

        public int MaxConnections { get; set; } = 100;

        public bool AllowUserVariables { get; set; }

        public string Language { get; set; }

        protected ConnectionDataCore()
        {
        }

        protected ConnectionDataCore(string connectionString)
        {
            // ParseConnectionString is virtual and runs inside the base constructor, so a derived
            // override runs before the derived constructor's body; the property defaults are
            // already in place and are overwritten by any key found.
            ParseConnectionString(connectionString);
        }

        protected ConnectionDataCore(string connectionString, DatabaseDriverType connectionType, string charSet)
            : this(connectionString)
        {
            // Set after the parse, so these arguments win over the string: the driver type always,
            // the character set only when non-empty, otherwise a charset key from the string
            // stays.
            ConnectionType = connectionType;
            if (!string.IsNullOrEmpty(charSet))
            {
                DatabaseCharSet = charSet;
            }
        }

        protected ConnectionDataCore(ConnectionParameters parameters)
        {
            ConnectionType = parameters.DriverType;
            if (!string.IsNullOrEmpty(parameters.Host))
            {
                Host = parameters.Host;
            }
            if (parameters.Port > 0)
            {
                Port = parameters.Port;
            }
            Database = parameters.Database;
            ServerUser = parameters.ServerUser;
            ServerPassword = parameters.ServerPassword;
            DatabaseCharSet = parameters.DatabaseCharSet;
            ApplicationUser = parameters.ApplicationUser;
            ConnectionPooling = parameters.ConnectionPooling;
            Language = parameters.Language;
        }

        protected abstract string GetNativeConnectionString();

        protected abstract string GetOdbcConnectionString();

        public virtual string ConnectionString
        {
            get
            {
                // Only the Odbc driver type takes the ODBC builder; every other DatabaseDriverType
                // value gets the native string.
                if (ConnectionType == DatabaseDriverType.Odbc)
                {
                    return GetOdbcConnectionString();
                }
                return GetNativeConnectionString();
            }
        }

        /// <summary>
        /// Splits "key=value;key=value" and hands each pair, key trimmed and lower-cased, to
        /// ConvertConnectionOption.
        /// </summary>
        protected virtual void ParseConnectionString(string connectionString)
        {
            // A null or empty string leaves every property as it is.
            if (string.IsNullOrEmpty(connectionString))
            {
                return;
            }

            foreach (string part in connectionString.Split(';'))
            {
                // A part with no '=' (IndexOf gives -1), such as the empty piece after a trailing
                // ';', or a part starting with '=' has no key and is skipped.
                int position = part.IndexOf('=');
                if (position <= 0)
                {
                    continue;
                }
                string key = part.Substring(0, position).Trim().ToLower();
                // Only the first '=' splits, so "pwd=a=b" gives value "a=b"; " Server = db1 "
                // gives key "server" and value "db1".
                string value = part.Substring(position + 1).Trim();
                ConvertConnectionOption(new KeyValuePair<string, string>(key, value));
            }
        }

        /// <summary>
        /// Takes one option of a connection string. The default knows the usual ADO.NET keys;
        /// unknown keys are ignored.
        /// </summary>
        protected virtual void ConvertConnectionOption(KeyValuePair<string, string> option)
        {
            // Keys arrive lower-cased, so every label is lower case; a key given twice takes its
            // last value.
            switch (option.Key)
            {
                case "server":
                case "host":
                case "data source":
                    Host = option.Value;
                    break;
                case "port":
                    // int.Parse and bool.Parse throw on a malformed value, such as port "abc" or
                    // pooling "yes", which ends the parse and leaves the later options unread.
                    Port = int.Parse(option.Value);
                    break;
                case "database":
                case "initial catalog":
                    Database = option.Value;
                    break;
                case "user id":
                case "uid":
                case "user":
                case "username":
                    ServerUser = option.Value;
                    break;
                case "password":
                case "pwd":
                    ServerPassword = option.Value;
                    break;
                case "character set":
                case "charset":
                    DatabaseCharSet = option.Value;
                    break;
                case "pooling":
                    ConnectionPooling = bool.Parse(option.Value);
                    break;
                case "minimum pool size":
                case "min pool size":
                case "minpoolsize":
                case "minimumpoolsize":
                    MinConnections = int.Parse(option.Value);
                    break;
                case "maximum pool size":
                case "max pool size":
                case "maxpoolsize":
                case "maximumpoolsize":
                    MaxConnections = int.Parse(option.Value);
                    break;
                case "allow user variables":
                case "allowuservariables":
                    AllowUserVariables = bool.Parse(option.Value);
                    break;
            }
        }

        /// <summary>
        /// The settings as they are kept in the settings file.
        /// </summary>
        public virtual ConnectionParameters ToConnectionParameters()
        {
            // Language falls back to "en" only in the copy; the property itself stays empty.
            return new ConnectionParameters
            {
                DatabaseType = Type,
                DriverType = ConnectionType,
                Host = Host,
                Port = Port,
                Database = Database,
                ServerUser = ServerUser,
                ServerPassword = ServerPassword,
                DatabaseCharSet = DatabaseCharSet,
                ApplicationUser = ApplicationUser,
                ConnectionPooling = ConnectionPooling,
                Language = string.IsNullOrEmpty(Language) ? "en" : Language
            };
        }

        /// <summary>
        /// Makes these settings the environment's startup connection parameters.
        /// </summary>
        public virtual void ToStartupParameters(ApplicationEnvironmentCore environment)
        {
            // The environment's FillStartupConnectionParameters gets the parameters before they
            // are stored as its ConnectionParameters.
            ConnectionParameters parameters = ToConnectionParameters();
            environment.FillStartupConnectionParameters(parameters);
            environment.ConnectionParameters = parameters;
        }
    }
}
