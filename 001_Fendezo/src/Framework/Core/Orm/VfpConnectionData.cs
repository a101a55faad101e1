/*
 * Holds VFP connection settings and turns them into an OLE DB connection string, and parses such a
 * string's options back into these settings. The data source is the Database folder, and the
 * provider defaults to VFPOLEDB.1. The code page is fixed at 1257, because DatabaseCharSet
 * discards any value set. The native and ODBC getters return the same string.
 */
using System;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Login;
using Fendezo.Framework.Core;
using Fendezo.Framework.Core.Orm;

namespace Fendezo.Framework.Core.Orm
{
    public class VfpConnectionData : ConnectionDataCore
    { 

        public override DatabaseType Type => DatabaseType.Vfp;

        private bool exclusive = false;

        public bool Exclusive
        {
            get { return exclusive; }
            set { exclusive = value; }
        }
        private bool nulls = false;

        public bool Nulls
        {
            get { return nulls; }
            set { nulls = value; }
        }

        public VfpConnectionData() : base() { }

        public VfpConnectionData(string connectionString) : base(connectionString) { }

        public VfpConnectionData(string connectionString, DatabaseDriverType connectionType, string charSet) : base(connectionString, connectionType, charSet) { }

        /// <summary>
        /// Discarding assignments means the code page part of the connection string is always
        /// added.
        /// </summary>
        public override string DatabaseCharSet { get {
                return "cp1257";
            } set { }
        }

        protected override string GetNativeConnectionString()
        {
            // The default provider is stored in dsnDriver, so later calls reuse it.
            if (string.IsNullOrWhiteSpace(dsnDriver))
            {
                dsnDriver = "VFPOLEDB.1";
            }

            // With default flags, the result is Provider=VFPOLEDB.1;Data Source= followed by the
            // folder, then Nulls = false;Codepage=1257;Collating Sequence=BALTIC;.
            string connectionString=String.Format("Provider={0};Data Source={1};", dsnDriver, Database);

            // Exclusive is added only when true, while Nulls is always written with its value.
            if (Exclusive) {
                connectionString += "Exclusive = true;";
            }

            if (Nulls)
            {
                connectionString += "Nulls = true;";
            }
            else {
                connectionString += "Nulls = false;";
            }

            if (!string.IsNullOrWhiteSpace(DatabaseCharSet))
            {
                string charSet = DatabaseCharSet.Replace("cp", "");
                string collation = "MACHINE";

                // Only code page 1257 gets the BALTIC collation; every other code page uses
                // MACHINE.
                if (charSet == "1257")
                {
                    collation = "BALTIC";
                }
                connectionString += String.Format("Codepage={0};Collating Sequence={1};", charSet, collation);
            }
            return connectionString;
        }

        protected override string GetOdbcConnectionString()
        {
            return GetNativeConnectionString();
        }

        public override string ConnectionString
        {
            get
            {
                if (ConnectionType == DatabaseDriverType.Odbc)
                {
                    return GetOdbcConnectionString();
                }
                return GetNativeConnectionString();
            }
        }

        /// <summary>
        /// Applies one parsed option. Keys match only in lower case, and unknown keys are ignored.
        /// A provider option also switches ConnectionType to Odbc, which still produces the same
        /// string. Exclusive and nulls become true only for the exact text true.
        /// </summary>
        protected override void ConvertConnectionOption(KeyValuePair<string, string> option)
        {
            var key = option.Key;
            switch (key)
            {
                case "provider":
                    this.dsnDriver = option.Value;
                    ConnectionType = DatabaseDriverType.Odbc;
                    break;
                case "data source":
                    Database = option.Value;
                    break;
                case "exclusive":
                    this.exclusive = option.Value == "true" ? true : false;
                    break;
                case "nulls":
                    this.nulls = option.Value == "true" ? true : false;
                    break;
            }
        }
    }
}
