using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fendezo.Framework.Core.Orm.TableDispatcher;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Orm
{
    /// <summary>
    /// Compares a record class with the table it is stored in: the class's stored properties
    /// (ClassStructure) against the table's columns as information_schema describes them.
    /// </summary>
    public class OrmGenerator
    {
        protected Database Conn;
        protected string table;

        public OrmGenerator()
            : this(FendezoApplication.EnvironmentCore.Database, null)
        {
        }

        public OrmGenerator(string tableName)
            : this(FendezoApplication.EnvironmentCore.Database, tableName)
        {
        }

        /// <summary>
        /// Works on its own database connection, made from the connection string.
        /// </summary>
        public OrmGenerator(string connection, string tableName)
        {
            var environment = FendezoApplication.EnvironmentCore;
            Conn = environment.DatabaseFactory(environment.GetConnectionData(connection));
            table = tableName;
        }

        public OrmGenerator(Database database, string tableName)
        {
            Conn = database;
            table = tableName;
        }

        /// <summary>
        /// The fields found different by the last CheckTableStructure: each class field whose
        /// column is missing or of another type.
        /// </summary>
        public List<FieldType> Differences { get; private set; } = new List<FieldType>();

        /// <summary>
        /// True when every stored property of the record's class has a column of a matching type.
        /// standartFields is for the engines that describe their columns by it (VfpOrmGenerator
        /// takes it in its override); the base reads the columns through GetTableStructure.
        /// </summary>
        public virtual bool CheckTableStructure(OrmEntityRowCore tableRow, List<TableStructureField> standartFields = null)
        {
            if (string.IsNullOrEmpty(table))
            {
                table = Conn.GetTable(tableRow.GetType())?.Name;
            }

            List<FieldType> classFields = ClassStructure.Get(tableRow.GetType()).Fields;
            List<FieldType> tableFields = GetTableStructure().Cast<DataRow>().Select(ToFieldType).ToList();

            Differences = CompareStructures(classFields, tableFields);
            return Differences.Count == 0;
        }

        /// <summary>
        /// The table's columns: column_name, data_type, is_nullable, column_key, extra,
        /// column_comment, character_maximum_length, numeric_precision, numeric_scale.
        /// </summary>
        protected virtual DataRowCollection GetTableStructure()
        {
            return GetTableStructure(null);
        }

        protected virtual DataRowCollection GetTableStructure(string fieldName)
        {
            DbParametersList parameters = new DbParametersList();
            parameters.Add(Conn.GetDbParameter("@table", table));
            string sql = "SELECT column_name, data_type, is_nullable, column_key, extra, column_comment, " +
                         "character_maximum_length, numeric_precision, numeric_scale " +
                         "FROM information_schema.columns WHERE table_schema = DATABASE() AND table_name = @table";
            if (!string.IsNullOrEmpty(fieldName))
            {
                parameters.Add(Conn.GetDbParameter("@field", fieldName));
                sql += " AND column_name = @field";
            }
            return Conn.Query(sql + " ORDER BY ordinal_position", parameters);
        }

        /// <summary>
        /// The fields of compareObject that compareToObject lacks or holds with another type
        /// (names compared without case).
        /// </summary>
        protected virtual List<FieldType> CompareStructures(List<FieldType> compareObject, List<FieldType> compareToObject)
        {
            var result = new List<FieldType>();
            foreach (FieldType field in compareObject ?? new List<FieldType>())
            {
                FieldType other = (compareToObject ?? new List<FieldType>())
                    .FirstOrDefault(item => string.Equals(item.Name, field.Name, StringComparison.OrdinalIgnoreCase));
                if (other == null || !IsSameType(field.Type, other.Type)
                    || (field.Type == "String" && field.MaxLength > 0 && other.MaxLength > 0 && field.MaxLength != other.MaxLength))
                {
                    result.Add(field);
                }
            }
            return result;
        }

        private static bool IsSameType(string classType, string columnType)
        {
            if (classType == columnType)
            {
                return true;
            }
            // A tinyint column holds bool and byte values alike; a Money property is stored as a
            // decimal.
            return (columnType == "Byte" && classType == "Boolean") || (columnType == "Decimal" && classType == "Money");
        }

        private static FieldType ToFieldType(DataRow row)
        {
            return new FieldType
            {
                Name = Convert.ToString(row["column_name"]),
                Type = GetClrTypeName(Convert.ToString(row["data_type"])),
                IsNullable = string.Equals(Convert.ToString(row["is_nullable"]), "YES", StringComparison.OrdinalIgnoreCase),
                Identity = Convert.ToString(row["extra"]).IndexOf("auto_increment", StringComparison.OrdinalIgnoreCase) >= 0,
                MaxLength = row["character_maximum_length"] is DBNull ? 0 : Convert.ToInt64(row["character_maximum_length"]),
                DecimalDigits = row["numeric_scale"] is DBNull ? 0 : Convert.ToInt32(row["numeric_scale"])
            };
        }

        /// <summary>
        /// The CLR type name a column's data_type is read into.
        /// </summary>
        public static string GetClrTypeName(string dataType)
        {
            switch ((dataType ?? "").ToLower())
            {
                case "char":
                case "varchar":
                case "text":
                case "tinytext":
                case "mediumtext":
                case "longtext":
                case "enum":
                case "varchar2":
                case "nvarchar":
                    return "String";
                case "int":
                case "integer":
                case "mediumint":
                case "smallint":
                    return "Int32";
                case "bigint":
                    return "Int64";
                case "tinyint":
                case "bit":
                    return "Byte";
                case "decimal":
                case "numeric":
                    return "Decimal";
                case "double":
                case "float":
                    return "Double";
                case "date":
                case "datetime":
                case "timestamp":
                    return "DateTime";
                case "blob":
                case "longblob":
                case "varbinary":
                case "binary":
                    return "Byte[]";
                default:
                    return dataType;
            }
        }
    }
}
