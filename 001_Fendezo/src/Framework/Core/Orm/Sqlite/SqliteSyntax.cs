/*
 * Builds SQLite command text and parameter lists for a TableView: insert, update, delete and
 * select. Each Prepare method writes CommandText and adds SQLiteParameter objects, mostly named
 * @1, @2 and so on in field order, without setting their values. Selects and query-based deletes
 * take their WHERE and ORDER BY text from SqliteQueryVisitor. Selects can also receive rights
 * joins, raw join text, grouping and limits. Quote maps the logical name recordno to SQLite's
 * rowid and qualifies other names with a prefix.
 */
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace Fendezo.Framework.Core.Orm.Sqlite
{
    public static class SqliteSyntax
    {

        /// <summary>
        /// Returns the name unchanged except for recordno, which becomes rowid so that it addresses
        /// SQLite's built-in row id.
        /// </summary>
        public static string Quote(string name, bool quoteStrings = false)
        {
            if (name == "recordno")
            {
                return "rowid";
            }
            return string.Format("{0}", name);
        }

        /// <summary>
        /// Example: (code, t) gives t.code; (a.b, t) keeps a.b because it is already qualified;
        /// (recordno, t) gives rowid with no prefix.
        /// </summary>
        public static string Quote(string name, string schema, bool quoteStrings = false)
        {
            if (name == "recordno")
            {
                return "rowid";
            }

            if (!string.IsNullOrEmpty(schema) && !name.Contains("."))
            {
                return string.Format("{0}.{1}", Quote(schema, quoteStrings), Quote(name, quoteStrings));
            }
            else
            {
                return Quote(name, quoteStrings);
            }
        }

        #region Queries

        public static void ParseRawSql(string sql, SQLiteCommand cmd)
        {
            cmd.CommandText = sql;
        }

        public static void PrepareInsert(SQLiteCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("INSERT INTO {0} (", Quote(view.Name, view.Schema));
            StringBuilder values = new StringBuilder(") VALUES (");
            bool insert = false;
            var counter = 0;

            foreach (string field in view.Fields)
            {
                if (field.Equals(view.Identity) && !view.InsertIdentity) // kai identity ir InsertIdentity false, tada daryti nereikia, nes duomenų bazė generuoja.
                {
                    continue;
                }

                if (insert)
                {
                    sb.Append(", ");
                    values.Append(", ");
                }
                else
                {
                    insert = true;
                }

                SQLiteParameter par = new SQLiteParameter();
                par.ParameterName = string.Format("@{0}", ++counter);
                cmd.Parameters.Add(par);

                sb.Append(Quote(field));
                values.Append(par.ParameterName);
            }
            values.Append(");");

            if (!string.IsNullOrEmpty(view.Identity))
            {
                SQLiteParameter par = new SQLiteParameter();
                par.ParameterName = "@id";
                par.DbType = DbType.Int32;
                cmd.Parameters.Add(par);
            }
            cmd.CommandText = sb.Append(values.ToString()).ToString();
        }

        public static void PrepareUpdate(SQLiteCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            // The WHERE text is built separately from SET and appended at the end. It starts with
            // WHERE 1=1 so that every condition can begin with AND.
            StringBuilder where = new StringBuilder();
            sb.AppendFormat("UPDATE {0} SET ", Quote(view.Name, view.Schema));
            where.Append(" WHERE 1=1");
            bool update = false;
            var counter = 0;

            // Every field gets a parameter in order, including the identity and key fields that go
            // to WHERE. For example, fields id, name, code with Identity id and no Keys give
            // UPDATE t SET name = @2, code = @3 WHERE 1=1 AND id = @1.
            foreach (string field in view.Fields)
            {
                SQLiteParameter par = new SQLiteParameter();
                par.ParameterName = string.Format("@{0}", ++counter);
                cmd.Parameters.Add(par);

                if (field == view.Identity)
                {
                    where.AppendFormat(" AND {0} = {1}", Quote(field), par.ParameterName);
                }
                else
                {
                    // Keys may be null, in which case only the identity field goes into WHERE.
                    if (view.Keys != null && Array.IndexOf(view.Keys, field) > -1)
                    {
                        where.AppendFormat(" AND {0} = {1}", Quote(field), par.ParameterName);
                    }
                    else
                    {
                        if (update)
                        {
                            sb.Append(", ");
                        }
                        else
                        {
                            update = true;
                        }
                        sb.AppendFormat("{0} = {1}", Quote(field), par.ParameterName);
                    }
                }
            }
            cmd.CommandText = sb.Append(where.ToString()).ToString();
        }

        public static void PrepareDelete(SQLiteCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("DELETE FROM {0}", Quote(view.Name, view.Schema));

            if (view != null)
            {
                sb.Append(" WHERE 1=1");
                // The row is matched on the identity field's alias with one parameter named after
                // the current parameter count, for example @0 on an empty command. Otherwise there
                // is one numbered parameter for each name in view.Keys.
                if (view.Table.PrimaryKeyByRecordNumber)
                {
                    SQLiteParameter par = new SQLiteParameter();
                    par.ParameterName = string.Format("@{0}", cmd.Parameters.Count);
                    cmd.Parameters.Add(par);

                    sb.AppendFormat(" AND {0} = {1}", Quote(view.Table.IdentityField.Alias), par.ParameterName);
                }
                else
                {
                    var counter = 0;
                    foreach (string field in view.Keys)
                    {
                        SQLiteParameter par = new SQLiteParameter();
                        par.ParameterName = string.Format("@{0}", ++counter);
                        cmd.Parameters.Add(par);

                        sb.AppendFormat(" AND {0} = {1}", Quote(field), par.ParameterName);
                    }
                }
            }

            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// Deletes by the identity alias when the table is keyed by record number, and otherwise by
        /// the query's WHERE clause. With a null query, or one that yields empty WHERE text, the
        /// command has no WHERE and applies to every row.
        /// </summary>
        public static void PrepareDelete(SQLiteCommand cmd, TableView view, Expression query)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("DELETE FROM {0}", Quote(view.Name, view.Schema));

            if (view.Table.PrimaryKeyByRecordNumber)
            {

                SQLiteParameter par = new SQLiteParameter();
                par.ParameterName = string.Format("@{0}", cmd.Parameters.Count);
                cmd.Parameters.Add(par);

                sb.AppendFormat(" WHERE {0} = {1}", Quote(view.Table.IdentityField.Alias), par.ParameterName);
            }
            else if (query != null)
            {
                SQLiteParameter[] parameters = null;
                SqliteQueryVisitor builder = new SqliteQueryVisitor(query, !view.Table.IsView);
                string where = builder.VisitWhereClause(out parameters);

                if (!string.IsNullOrEmpty(where))
                {
                    sb.Append(" WHERE ").Append(where);
                    cmd.Parameters.AddRange(parameters);
                }
            }

            cmd.CommandText = sb.ToString();

        }

        public static void PrepareSelect(SQLiteCommand cmd, TableView view, Expression query)
        {
            var sb = new StringBuilder("SELECT ");

            // A view selects its own field expressions from FromExpression, while a table selects
            // view.Fields plus rowid under the name recordno.
            if (view.Table.IsView)
            {
                // A count query on a view always counts rows with COUNT(*), whatever CountField
                // names.
                if (query != null && query.CountField != null)
                {
                    sb.Append("COUNT(*) AS RowCount");
                }
                else
                {
                    Func<Field, string> fieldExpressionGetter = field => field.Alias;

                    if (!string.IsNullOrWhiteSpace(view.Table.MainTableName))
                    {
                        // The alias is used as a format string, with the main table prefix as {0}.
                        // For example, OriginalAlias {0}code with MainTableName m gives m.code,
                        // and the column reads m.code code when the field's Name is code.
                        fieldExpressionGetter = field => string.Format(field.OriginalAlias ?? field.Alias, view.Table.MainTableName + ".");
                    }

                    sb.Append(string.Join(", ", view.Table.Fields.Select(item => fieldExpressionGetter.Invoke(item) + " " + item.Name).ToArray()));
                }

                sb.Append(" FROM ").Append(view.Table.FromExpression);
            }
            else
            {
                if (query != null && query.CountField != null)
                {
                    sb.Append("COUNT(" + query.CountField + ") AS RowCount");
                }
                else
                {
                    string[] fields = view.Fields;
                    for (var i = 0; i < fields.Length; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(", ");
                        }
                        
                        // With rights or a join, columns are prefixed with the table name to keep
                        // them apart from the joined tables' columns; otherwise they go through
                        // Quote.
                        if (query != null && (query.IsRightsOn || (query.JoinCondition != string.Empty)))
                        {
                            sb.Append(view.Name + "." + fields[i]);
                        }
                        else
                        {
                            sb.Append(Quote(fields[i]));    
                        }
                    }
                }

                // Appended after the count too, so a count query on a table also returns recordno.
                sb.Append(", " + Quote(view.Name, view.Schema) + ".rowid as recordno");
                sb.Append(" FROM ").Append(Quote(view.Name, view.Schema));
            }

            if (query != null)
            {
                // Rights joins come before the query's own join text, and both come before WHERE.
                AppendRights(view, query, sb);
                AppendJoin(query, sb);

                SQLiteParameter[] par = null;
                string tableName = view.Name;
                // For a view with MainTableName, the visitor always prefixes columns with that
                // name. Otherwise it prefixes them with the table name only when the query has a
                // join condition.
                bool? alwaysUseView = false;

                // jeigu viewas turi viewName, tada visada naudoti viewName
                if (view.Table.IsView && !string.IsNullOrWhiteSpace(view.Table.MainTableName))
                {
                    tableName = view.Table.MainTableName;
                    alwaysUseView = true;
                }

                SqliteQueryVisitor builder = new SqliteQueryVisitor(query, tableName, !view.Table.IsView, alwaysUseView.Value);
                string where = builder.VisitWhereClause(out par);

                if (!string.IsNullOrEmpty(where))
                {
                    sb.Append(" WHERE ").Append(where);
                    AppendWhereForJoinCondition(query, sb);
                    cmd.Parameters.AddRange(par);
                }
                else if (query.JoinWhereCondition != string.Empty)
                {
                    sb.Append(" WHERE ");
                    AppendWhereForJoinCondition(query, sb, true);
                    cmd.Parameters.AddRange(par);
                }

                if (view.Table.IsView)
                {
                    if (!string.IsNullOrWhiteSpace(view.Table.GroupExpression))
                    {
                        sb.Append(" GROUP BY ").Append(view.Table.GroupExpression);
                    }
                }

                // ORDER BY
                string orderby = builder.VisitOrderClause();
                if (!string.IsNullOrEmpty(orderby))
                {
                    sb.Append(" ORDER BY ").Append(orderby);
                }

                // Example: Limit 10 with Offset 0 gives LIMIT 10, and Limit 10 with Offset 20
                // gives LIMIT 10 OFFSET 20. An offset without a positive limit adds nothing.
                if (query.Limit() > 0 && query.Offset() <= 0)
                {
                    sb.AppendFormat(" LIMIT {0}", query.Limit());
                }

                if (query.Limit() > 0 && query.Offset() > 0)
                {
                    sb.AppendFormat(" LIMIT {0} OFFSET {1}", query.Limit(), query.Offset());
                }
            }
            else
            {
                // With no query, only a view's GROUP BY is added; there is no WHERE, ORDER BY or
                // LIMIT.
                if (view.Table.IsView)
                {
                    if (!string.IsNullOrWhiteSpace(view.Table.GroupExpression))
                    {
                        sb.Append(" GROUP BY ").Append(view.Table.GroupExpression);
                    }
                }
            }
            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// isWhereEmpty tells whether the visitor produced no text; AND is needed before the join
        /// condition only when it did produce text.
        /// </summary>
        private static void AppendWhereForJoinCondition(Expression query, StringBuilder sql, bool isWhereEmpty=false)
        {
            if (query.JoinWhereCondition != string.Empty)
            {
                if (!isWhereEmpty)
                {
                    sql.Append(" AND ");
                }
                sql.Append(query.JoinWhereCondition.Trim());
            }
        }

        private static void AppendJoin(Expression query, StringBuilder sql)
        {
            if (query.JoinCondition != string.Empty)
            {
                sql
                    .Append(" ")
                    .Append(query.JoinCondition.Trim());
            }
        }

        /// <summary>
        /// Adds inner joins to dokrgh3 keyed on the current user name, so only rows whose rights id
        /// has an entry for that user remain; for folder rights the join goes through crmproj
        /// first. Doubling every double quote keeps the name inside its quoted literal; for
        /// example, a"b becomes a""b.
        /// </summary>
        private static void AppendRights(TableView view, Expression query, StringBuilder sql)
        {
            if (query.IsRightsOn && view.RightsIdField != null)
            {
                string userName = (query.UserName ?? string.Empty).Replace("\"", "\"\"");
                if (view.RightsIdField.IsFolderRightsId)
                {
                    sql.Append(string.Format(@"JOIN crmproj ON crmproj.iProjId = {0} 
                                               JOIN dokrgh3 ON dokrgh3.iSecId = crmproj.iSecId AND dokrgh3.cUserName = ""{1}""", Quote(view.RightsIdField.Name, view.Name), userName));
                }
                else
                {
                    sql.Append(string.Format(@"JOIN dokrgh3 ON dokrgh3.iSecId = {0} AND dokrgh3.cUserName = ""{1}""", Quote(view.RightsIdField.Name, view.Name), userName));
                }
            }
        }

        #endregion Queries

    }
}
