/*
 * Holds Oracle connection settings and reads and writes them as a TNS-style descriptor string.
 * Parsing flattens the parentheses into semicolons before the base parser runs.
 * ConvertConnectionOption maps options named host, port, service_name, user id and password onto
 * the shared connection fields.
 */
using Fendezo.Soldavik.Core.Login;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Orm.Oracle
{
    public class OracleConnectionData : ConnectionDataCore
    {
        public override DatabaseType Type
        {
            get
            {
                return DatabaseType.Oracle;
            }
        }

        public bool Exclusive { get; set; }

        public bool Nulls { get; set; }

        public OracleConnectionData()
        {
        }

        public OracleConnectionData(string connectionString) : base(connectionString)
        {
            // Set after the base constructor runs, so it replaces any charset that constructor
            // assigned.
            DatabaseCharSet = "cp1257";
        }

        public OracleConnectionData(string connectionString, DatabaseDriverType connectionType, string charSet) : base(connectionString, connectionType, charSet)
        { }

        protected override string GetOdbcConnectionString()
        {
            return GetNativeConnectionString();
        }

        protected override void ParseConnectionString(string connectionString)
        {
            // Example: (HOST=h)(PORT=1521) becomes ;HOST=h;;PORT=1521; so each descriptor entry
            // becomes its own key=value segment, and adjacent parentheses leave empty segments
            // between them.
            connectionString = connectionString.Replace("(", ";").Replace(")", ";");

            base.ParseConnectionString(connectionString);
        }

        protected override void ConvertConnectionOption(System.Collections.Generic.KeyValuePair<string, string> option)
        {
            switch (option.Key)
            {
                case "host":
                    this.Host = option.Value;
                    break;
                case "port":
                    // int.Parse throws FormatException on a non-numeric port.
                    this.Port = int.Parse(option.Value);
                    break;
                case "service_name":
                    this.Database = option.Value;
                    break;
                case "user id":
                    this.ServerUser = option.Value;
                    break;
                case "password":
                    this.ServerPassword = option.Value;
                    break;
                // Any other key, such as protocol or server, is ignored.
                default:
                    break;
            }
        }

        protected override string GetNativeConnectionString()
        {
            // Rebuilds a dedicated-server TCP descriptor, with the service name taken from
            // Database.
            return string.Format("Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA=(SERVER=DEDICATED)(SERVICE_NAME={2})));User Id={3};Password={4};",
                this.Host, this.Port, this.Database, this.ServerUser, this.ServerPassword);
        }
    }
}
