using System;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Marks a class as a record stored in a table (or read from a view when FromExpression is
    /// given). DefaultTableFactory copies these values to the Table it builds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class RecordAttribute : Attribute
    {
        public string Table { get; set; }

        public string Caption { get; set; }

        public string Schema { get; set; }

        public string Sequence { get; set; }

        public string QueryId { get; set; }

        public string FromExpression { get; set; }

        public bool IsSingleTableView { get; set; }

        public string MainTableName { get; set; }

        public bool IsWithoutPrimaryKeyQuery { get; set; }

        public string GroupExpression { get; set; }

        public string SystemFilterGuid { get; set; }

        public string SystemGuid { get; set; }

        public string SystemPickerGuid { get; set; }

        public bool PrimaryKeyByRecordNumber { get; set; }

        public QueryExecuteType QueryExcecuteType { get; set; }

        public string Favorites { get; set; }

        public string LoadRecordsOrder { get; set; }

        public bool IsQuickFilterHidden { get; set; }

        public bool ForceInsertIdentity { get; set; }

        public bool HasUniqueIdentity { get; set; }
    }
}
