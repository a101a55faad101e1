using System;
using System.Linq;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// The mapping of one record type to its database table or view, read from the type's
    /// RecordAttribute and FieldAttribute marks by DefaultTableFactory.
    /// </summary>
    public class Table
    {
        private readonly ApplicationEnvironmentCore environment;
        private readonly Type type;
        private Field[] fields = new Field[0];

        public Table(ApplicationEnvironmentCore environment, Type type)
        {
            this.environment = environment;
            this.type = type;
            // Without a table name in RecordAttribute the table is named after the type.
            Name = type.Name.ToLower();
        }

        public ApplicationEnvironmentCore Environment => environment;

        public Type Type => type;

        public string Name { get; set; }

        public string Caption { get; set; }

        public string Schema { get; set; }

        public string Sequence { get; set; }

        public string QueryId { get; set; }

        /// <summary>
        /// The FROM text of a view; a table that has one is read-only (IsView).
        /// </summary>
        public string FromExpression { get; set; }

        public bool IsView => !string.IsNullOrWhiteSpace(FromExpression);

        public bool IsSingleTableView { get; set; }

        public string MainTableName { get; set; }

        public bool IsWithoutPrimaryKeyQuery { get; set; }

        public string GroupExpression { get; set; }

        public string SystemFilterGuid { get; set; }

        public string SystemGuid { get; set; }

        public string SystemPickerGuid { get; set; }

        public bool PrimaryKeyByRecordNumber { get; set; }

        public QueryExecuteType QueryExecuteType { get; set; }

        public string Favorites { get; set; }

        public string LoadRecordsOrder { get; set; }

        public bool IsQuickFilterHidden { get; set; }

        public Field AutoIncrementField { get; set; }

        public bool ForceInsertIdentity { get; set; }

        public bool HasUniqueIdentity { get; set; }

        public Field[] Fields
        {
            get { return fields; }
            set { fields = value ?? new Field[0]; }
        }

        /// <summary>
        /// The field the database fills in on insert: the auto-increment field, else the field
        /// marked Identity.
        /// </summary>
        public Field IdentityField
        {
            get
            {
                return AutoIncrementField ?? fields.FirstOrDefault(item => item.IsIdentity);
            }
        }

        public Field[] KeyFields => fields.Where(item => item.IsKey).ToArray();

        /// <summary>
        /// The first key field; the identity field when no field is marked Key.
        /// </summary>
        public Field GetPrimaryKeyField()
        {
            return fields.FirstOrDefault(item => item.IsKey) ?? IdentityField;
        }

        public Field GetField(string name)
        {
            return fields.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase))
                ?? fields.FirstOrDefault(item => string.Equals(item.Alias, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
