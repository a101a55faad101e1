using System.Linq;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// The part of a Table one request works on: its name, the columns in the order the request's
    /// rows hold their values, the key columns and the identity column.
    /// </summary>
    public class TableView
    {
        public TableView(Table table)
            : this(table, table.Fields.Where(item => !item.IsForQueryOnly).Select(item => item.Name).ToArray())
        {
        }

        public TableView(Table table, string[] fields)
        {
            Table = table;
            Name = table.Name;
            Schema = table.Schema;
            Fields = fields;
            Keys = table.KeyFields.Select(item => item.Name).ToArray();
            Identity = table.IdentityField?.Name;
            InsertIdentity = table.ForceInsertIdentity;
            RightsIdField = table.Fields.FirstOrDefault(item => item.IsRightsId || item.IsFolderRightsId);
        }

        public Table Table { get; }

        public string Name { get; set; }

        public string Schema { get; set; }

        public string[] Fields { get; set; }

        public string[] Keys { get; set; }

        /// <summary>
        /// The column the database fills in; null when the table has none.
        /// </summary>
        public string Identity { get; set; }

        /// <summary>
        /// True when the identity value is written by the program rather than generated.
        /// </summary>
        public bool InsertIdentity { get; set; }

        public Field RightsIdField { get; set; }
    }
}
