/*
 * Reads a MySQL table's columns and indexes from information_schema for the overrides the
 * TableStructure base calls, taking the reference columns from a second table in the same
 * database. Every query is scoped by SchemaAndTable to the schema name that ReadSystemInformation
 * stores, so that method must run before the column and index reads. Column rows become
 * TableStructureField values through ToField, which maps MySQL type names with GetFieldType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fendezo.Framework.Core.Application;
using Fendezo.Framework.Core.Orm.TableDispatcher;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Framework.Core.Orm.MySql
{
    /// <summary>
    /// The structure of a MySQL/MariaDB table (its columns and indexes, from information_schema)
    /// compared with the structure another table of the same database has: Diff then tells which
    /// columns are new, to delete or modified.
    /// </summary>
    public class MySqlTableStructure : TableStructure
    {
        private readonly string tableName;
        private readonly string structureTableName;
        /// <summary>
        /// Unset until ReadSystemInformation runs; it names the schema that every
        /// information_schema query filters on.
        /// </summary>
        private string databaseName;

        public MySqlTableStructure(ApplicationEnvironmentCore environment, string tableName, string structureTableName)
            : base(environment)
        {
            this.tableName = tableName;
            this.structureTableName = structureTableName;
        }

        private Database Database => EnvironmentCore.Database;

        protected override void ReadSystemInformation()
        {
            // DATABASE() is the connection's current schema; when none is selected it returns
            // NULL, which Convert.ToString turns into an empty name that matches no rows.
            databaseName = Convert.ToString(Database.Query("SELECT DATABASE()")[0][0]);
        }

        protected override void ReadStructureFields()
        {
            StructureFields.AddRange(ReadColumns(structureTableName));
        }

        /// <summary>
        /// A table that does not exist has no fields, so Diff lists every structure field as new.
        /// </summary>
        protected override void CheckTable()
        {
        }

        protected override void ReadTableFields()
        {
            Fields.AddRange(ReadColumns(tableName));
        }

        protected override void ReadIndexes()
        {
            // Indexes are read for the table only, one row per index: GROUP_CONCAT joins the
            // index's columns in key order, so an index on (a, b) gives "a,b", and MIN(non_unique)
            // is 0 only for a unique index, such as PRIMARY.
            var rows = Database.Query(
                "SELECT index_name, GROUP_CONCAT(column_name ORDER BY seq_in_index) AS expression, MIN(non_unique) AS non_unique " +
                "FROM information_schema.statistics WHERE table_schema = @schema AND table_name = @table GROUP BY index_name", SchemaAndTable(tableName));

            foreach (DataRow row in rows)
            {
                Indexes.Add(new TableIndexInfo(Convert.ToString(row["index_name"]), Convert.ToString(row["expression"]),
                    Convert.ToInt32(row["non_unique"]) == 0 ? "unique" : ""));
            }
        }

        /// <summary>
        /// The parameters @schema (this database) and @table of an information_schema query.
        /// </summary>
        private DbParametersList SchemaAndTable(string table)
        {
            DbParametersList parameters = new DbParametersList();
            parameters.Add(Database.GetDbParameter("@schema", databaseName));
            parameters.Add(Database.GetDbParameter("@table", table));
            return parameters;
        }

        private List<TableStructureField> ReadColumns(string table)
        {
            var rows = Database.Query(
                "SELECT column_name, data_type, is_nullable, character_maximum_length, numeric_precision, numeric_scale " +
                "FROM information_schema.columns WHERE table_schema = @schema AND table_name = @table ORDER BY ordinal_position", SchemaAndTable(table));

            // Ordered by ordinal_position, so the fields come in the table's column order.
            return rows.Cast<DataRow>().Select(ToField).ToList();
        }

        private static TableStructureField ToField(DataRow row)
        {
            string dataType = Convert.ToString(row["data_type"]).ToLower();
            // The length is read as long and capped because longtext reports 4294967295, beyond
            // int; numeric columns report NULL and get 0.
            int length = row["character_maximum_length"] is DBNull ? 0 : (int)Math.Min(int.MaxValue, Convert.ToInt64(row["character_maximum_length"]));
            int precision = row["numeric_precision"] is DBNull ? 0 : Convert.ToInt32(row["numeric_precision"]);
            int scale = row["numeric_scale"] is DBNull ? 0 : Convert.ToInt32(row["numeric_scale"]);
            TableFieldType type = GetFieldType(dataType);

            // Numeric and Float take precision as their size, the others the character length:
            // decimal(10,2) gives 10 and 2, varchar(50) gives 50 and 0, and int gives 0 and 0
            // since it has no character length.
            return new TableStructureField(Convert.ToString(row["column_name"]), type,
                type == TableFieldType.Numeric || type == TableFieldType.Float ? precision : length, scale,
                string.Equals(Convert.ToString(row["is_nullable"]), "YES", StringComparison.OrdinalIgnoreCase));
        }

        public static TableFieldType GetFieldType(string dataType)
        {
            // Matches exact lower-case names, as ToField passes them; tinyint is Logical at any
            // width, and any type not listed, such as blob or time, gives None.
            switch (dataType)
            {
                case "char":
                case "varchar":
                    return TableFieldType.Char;
                case "text":
                case "tinytext":
                case "mediumtext":
                case "longtext":
                    return TableFieldType.Text;
                case "int":
                case "integer":
                case "smallint":
                case "mediumint":
                case "bigint":
                    return TableFieldType.Integer;
                case "tinyint":
                case "bit":
                    return TableFieldType.Logical;
                case "decimal":
                case "numeric":
                    return TableFieldType.Numeric;
                case "float":
                case "double":
                    return TableFieldType.Float;
                case "date":
                    return TableFieldType.Date;
                case "datetime":
                case "timestamp":
                    return TableFieldType.DateTime;
                default:
                    return TableFieldType.None;
            }
        }
    }
}
