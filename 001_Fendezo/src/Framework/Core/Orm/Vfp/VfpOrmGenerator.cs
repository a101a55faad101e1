/*
 * Supplies the rows of table structure that the ORM generator's structure check uses for VFP
 * tables. CheckTableStructure stores the caller's standard field list, minus fields marked
 * NotForDBF, in Standart, and the structure getters then read from that list. When the list is
 * null or empty, they read column metadata from the OLE DB schema instead. Both sources produce
 * rows with the nine columns of GetStructureDescription, in the same order. CompareStructures
 * removes NotForDBF fields on both sides before the base comparison runs.
 */
using Fendezo.Framework.Core.Orm.TableDispatcher;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Orm;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;

namespace Fendezo.Framework.Core.Orm.Vfp
{
    public class VfpOrmGenerator : OrmGenerator
    {
        /// <summary>
        /// Stays set after CheckTableStructure returns and is replaced on each call to it. Passing
        /// null resets it, so later lookups use the schema.
        /// </summary>
        public List<TableStructureField> Standart { get; private set; }

        public VfpOrmGenerator(string connection, string tableName) : base(connection, tableName)
        {
        }

        public VfpOrmGenerator(Database dabatase, string tableName) : base(dabatase, tableName)
        {
        }

        public override bool CheckTableStructure(OrmEntityRowCore tableRow, List<TableDispatcher.TableStructureField> standartFields = null)
        {
            Standart = standartFields?.Where(it => !it.NotForDBF)?.ToList();
            // The base class receives null; the getter overrides below pick the list up from
            // Standart.
            return base.CheckTableStructure(tableRow, null);
        }

        protected override System.Data.DataRowCollection GetTableStructure()
        {
            return GetStructure(null);
        }

        protected override DataRowCollection GetTableStructure(string fieldName)
        {
            return GetStructure(fieldName);
        }

        private DataRowCollection GetStructure(string fieldName)
        {
            // A non-empty standard list takes precedence, and the database is not queried.
            if (Standart != null && Standart.Count > 0)
            {
                return GetStructureFromStandart(fieldName);
            }
            DataTable structure = GetStructureDescription();

            Conn.Connect();
            // The column schema restrictions are catalog, schema, table and column. Only the table
            // is restricted, using the table name that the base class holds.
            var dataTable = Conn.Connection.GetSchema(OleDbMetaDataCollectionNames.Columns, new string[] { null, null, table, null });
            foreach (DataRow column in dataTable.Rows)
            {
                // Column names are trimmed and lower-cased before the comparison, so fieldName
                // matches only in lower case. A null or empty fieldName keeps every column.
                if (string.IsNullOrEmpty(fieldName) || fieldName.Equals(column["COLUMN_NAME"].ToString().Trim().ToLower()))
                {
                    // Values are given by position in GetStructureDescription's order. Key and
                    // extra stay empty, and DBNull metadata becomes an empty comment or 0.
                    structure.Rows.Add(
                        column["COLUMN_NAME"].ToString().Trim().ToLower(),
                        GetOleDbType(column),
                        (bool)column["IS_NULLABLE"] ? "YES" : "NO",
                        "",
                        "",
                        column["DESCRIPTION"] is System.DBNull ? "" : column["DESCRIPTION"],
                        column["CHARACTER_MAXIMUM_LENGTH"] is System.DBNull ? 0 : column["CHARACTER_MAXIMUM_LENGTH"],
                        column["NUMERIC_PRECISION"] is System.DBNull ? 0 : column["NUMERIC_PRECISION"],
                        column["NUMERIC_SCALE"] is System.DBNull ? 0 : column["NUMERIC_SCALE"]
                        );
                }
            }

            return structure.Rows;
        }

        private string GetOleDbType(DataRow row)
        {
            // Whole numbers report as int. Numeric with scale 2 gives Numeric, Numeric with scale
            // 0 or no scale gives int, Integer gives int, and every other type gives its OleDbType
            // name.
            OleDbType type = (OleDbType)(int)row["DATA_TYPE"];
            string result = "";
            if (type == OleDbType.Numeric)
            {
                int decimalAmount = row["NUMERIC_SCALE"] is System.DBNull ? 0 : System.Convert.ToInt32(row["NUMERIC_SCALE"]);
                if (decimalAmount > 0)
                {
                    result = type.ToString();
                }
                else
                {
                    result = "int";
                }
            }
            else if (type == OleDbType.Integer)
            {
                result = "int";
            }
            else
            {
                result = type.ToString();
            }
            return result;
        }

        private DataRowCollection GetStructureFromStandart(string fieldName)
        {
            DataTable structure = GetStructureDescription();
            foreach (var fieldOptions in Standart)
            {
                // Uses the same lower-case whole-name filter as the schema path; a null or empty
                // fieldName keeps every field.
                if (!string.IsNullOrEmpty(fieldName) && !fieldName.Equals(fieldOptions.Name.Trim().ToLower()))
                {
                    continue;
                }
                // numeric_precision takes the field length only for Date fields and is 0 for every
                // other type; the comment column is always empty.
                structure.Rows.Add(
                    fieldOptions.Name.Trim().ToLower(),
                    GetVfpFieldType(fieldOptions.Type, fieldOptions.Decimal),
                    fieldOptions.AcceptsNulls ? "YES" : "NO",
                    "", "", "",
                    fieldOptions.Length,
                    fieldOptions.Type == TableFieldType.Date ? fieldOptions.Length : 0,
                    fieldOptions.Decimal
                    );
            }
            return structure.Rows;
        }

        private string GetVfpFieldType(TableFieldType type, object decimalPlaces)
        {
            // Logical maps to tinyint, and any type not listed maps to char.
            switch (type)
            {
                case TableFieldType.Date:
                    return "date";
                case TableFieldType.Char:
                    return "varchar";
                case TableFieldType.Integer:
                    return "int";
                case TableFieldType.Numeric:
                    return "decimal";
                case TableFieldType.Logical:
                    return "tinyint";
                case TableFieldType.DateTime:
                    return "datetime";
                default:
                    return "char";
            }
        }

        private DataTable GetStructureDescription()
        {
            // Both builders add values by position in this column order, so a change here must be
            // matched in both Rows.Add calls.
            DataTable structure = new DataTable();
            structure.Columns.Add("column_name", typeof(string));
            structure.Columns.Add("data_type", typeof(string));
            structure.Columns.Add("is_nullable", typeof(string));
            structure.Columns.Add("column_key", typeof(string));
            structure.Columns.Add("extra", typeof(string));
            structure.Columns.Add("column_comment", typeof(string));
            structure.Columns.Add("character_maximum_length", typeof(int));
            structure.Columns.Add("numeric_precision", typeof(int));
            structure.Columns.Add("numeric_scale", typeof(int));

            return structure;

        }

        protected override List<FieldType> CompareStructures(List<FieldType> compareObject, List<FieldType> compareToObject)
        {
            // Drops fields whose attribute has NotForDBF set to true. Null entries and fields
            // without an attribute are kept, and a null list passes through as null.
            List<FieldType> FilterOutNonDBFfields(List<FieldType> fields)
            {
                return fields?.Where(it => it?.FieldAttribute?.NotForDBF != true)?.ToList();
            }

            return base.CompareStructures(FilterOutNonDBFfields(compareObject), FilterOutNonDBFfields(compareToObject));
        }
    }
}
