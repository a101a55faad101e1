/*
 * Writes the SQL text of MySqlCommands for insert, update, delete and select. The write builders
 * create positional parameters named @1, @2, ... with no value, and MySqlDialect fills them by
 * index for each row, so the order they are created in must match the order of the row's values.
 * PrepareSelect instead binds its values at once: the rights user as @rightsUser, plus the
 * condition values that MySqlQueryVisitor returns. Names pass through Quote, which back-quotes
 * plain names and leaves qualified or computed ones alone.
 */
using System;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;

namespace Fendezo.Soldavik.Core.Orm.MySqlServer
{
    /// <summary>
    /// Turns TableView metadata and Expressions into MySqlCommand text and parameters. Values
    /// always travel as parameters (@1, @2, ... in the order of the view's fields).
    /// </summary>
    public static class MySqlSyntax
    {
        /// <summary>
        /// Back-quotes a plain name. Qualified names ("t.code"), expressions and names already
        /// quoted are returned as they are.
        /// </summary>
        public static string Quote(string name)
        {
            // Example: "code" gives `code`, while "t.code", "COUNT(*)" and "`code`" come back
            // unchanged, as does an empty or null name.
            if (string.IsNullOrEmpty(name) || name.IndexOfAny(new[] { '`', '.', '(', ' ', '*' }) >= 0)
            {
                return name;
            }
            return "`" + name + "`";
        }

        public static string Quote(string name, string schema)
        {
            // The second argument is used as a qualifier: Quote("orders", "shop") gives
            // `shop`.`orders`. A name that already has a dot, or an empty qualifier, goes to the
            // one-argument Quote.
            if (!string.IsNullOrEmpty(schema) && !string.IsNullOrEmpty(name) && !name.Contains("."))
            {
                return Quote(schema) + "." + Quote(name);
            }
            return Quote(name);
        }

        private static MySqlParameter AddParameter(MySqlCommand cmd, string name)
        {
            // The value is left unset; the dialect assigns it for each row before each execute.
            MySqlParameter par = new MySqlParameter();
            par.ParameterName = name;
            cmd.Parameters.Add(par);
            return par;
        }

        /// <summary>
        /// One parameter per field in view.Fields order, skipping an identity the database
        /// generates (InsertIdentity false).
        /// </summary>
        public static void PrepareInsert(MySqlCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder values = new StringBuilder();
            sb.AppendFormat("INSERT INTO {0} (", Quote(view.Name, view.Schema));
            int counter = 0;

            foreach (string field in view.Fields)
            {
                // A database-generated identity is left out of both the column list and the
                // parameters. Because counter counts only written fields, numbering has no gaps:
                // Fields {id, name} with identity id gives INSERT INTO `t` (`name`) VALUES (@1).
                if (field.Equals(view.Identity) && !view.InsertIdentity)
                {
                    continue;
                }

                if (counter > 0)
                {
                    sb.Append(", ");
                    values.Append(", ");
                }

                MySqlParameter par = AddParameter(cmd, "@" + (++counter));
                sb.Append(Quote(field));
                values.Append(par.ParameterName);
            }

            sb.Append(") VALUES (").Append(values).Append(")");
            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// Every field gets the parameter of its position; key and identity fields go to the WHERE
        /// clause, the others to SET.
        /// </summary>
        public static void PrepareUpdate(MySqlCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            // 1=1 lets each key condition be appended with a leading AND. With no key or identity
            // field, nothing is appended; ObjectHandler.CheckKey rejects such tables before a
            // request is made.
            StringBuilder where = new StringBuilder(" WHERE 1=1");
            sb.AppendFormat("UPDATE {0} SET ", Quote(view.Name, view.Schema));
            bool update = false;
            int counter = 0;

            foreach (string field in view.Fields)
            {
                // The parameter is created before the SET or WHERE choice, so numbering follows
                // field position even for key fields. Example: Fields {id, name, code}, identity
                // id and no Keys give UPDATE `t` SET `name` = @2, `code` = @3 WHERE 1=1 AND `id` =
                // @1.
                MySqlParameter par = AddParameter(cmd, "@" + (++counter));

                if (field == view.Identity || (view.Keys != null && Array.IndexOf(view.Keys, field) > -1))
                {
                    where.AppendFormat(" AND {0} = {1}", Quote(field), par.ParameterName);
                }
                else
                {
                    if (update)
                    {
                        sb.Append(", ");
                    }
                    update = true;
                    sb.AppendFormat("{0} = {1}", Quote(field), par.ParameterName);
                }
            }

            cmd.CommandText = sb.Append(where).ToString();
        }

        /// <summary>
        /// Deletes by key: one parameter per key field, in view.Keys order (the identity when the
        /// table has no key field).
        /// </summary>
        public static void PrepareDelete(MySqlCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("DELETE FROM {0} WHERE 1=1", Quote(view.Name, view.Schema));
            // Rows for this statement hold only the key values, in GetDeleteKeys order;
            // ObjectHandler.Delete builds them in the same order.
            string[] keys = GetDeleteKeys(view);
            int counter = 0;

            foreach (string field in keys)
            {
                MySqlParameter par = AddParameter(cmd, "@" + (++counter));
                sb.AppendFormat(" AND {0} = {1}", Quote(field), par.ParameterName);
            }

            cmd.CommandText = sb.ToString();
        }

        public static string[] GetDeleteKeys(TableView view)
        {
            // Keys win over the identity, and a table with neither gets an empty array.
            if (view.Keys != null && view.Keys.Length > 0)
            {
                return view.Keys;
            }
            return string.IsNullOrEmpty(view.Identity) ? new string[0] : new[] { view.Identity };
        }

        public static void PrepareSelect(MySqlCommand cmd, TableView view, Expression query)
        {
            StringBuilder sb = new StringBuilder("SELECT ");
            Table table = view.Table;

            if (query != null && query.IsDistinct)
            {
                sb.Append("DISTINCT ");
            }

            // A count replaces the column list. For a view it is always COUNT(*), for a table
            // COUNT of the query's CountField, named RowCount either way.
            if (query != null && query.CountField != null)
            {
                sb.Append("COUNT(" + (table.IsView ? "*" : query.CountField) + ") AS RowCount");
            }
            else if (table.IsView)
            {
                // View columns come from each field's Alias expression. With a main table,
                // OriginalAlias (or Alias) is used as a format string with the table name and a
                // dot as {0}. Example: "{0}code" with main table orders gives orders.code,
                // followed by the quoted field name as its column alias.
                Func<Field, string> fieldExpressionGetter = field => field.Alias;
                if (!string.IsNullOrWhiteSpace(table.MainTableName))
                {
                    fieldExpressionGetter = field => string.Format(field.OriginalAlias ?? field.Alias, table.MainTableName + ".");
                }
                sb.Append(string.Join(", ", table.Fields.Select(item => fieldExpressionGetter(item) + " " + Quote(item.Name)).ToArray()));
            }
            else
            {
                // Columns are qualified with the view name when the rights join or other joins add
                // tables, so a column name shared with a joined table stays unambiguous.
                bool qualify = query != null && (query.IsRightsOn || query.HasJoins);
                sb.Append(string.Join(", ", view.Fields.Select(field => qualify ? Quote(view.Name) + "." + Quote(field) : Quote(field)).ToArray()));
            }

            sb.Append(" FROM ").Append(table.IsView ? table.FromExpression : Quote(view.Name, view.Schema));

            if (query != null)
            {
                // Rights joins come right after FROM and before the query's own join text.
                AppendRights(cmd, view, query, sb);

                if (query.HasJoins)
                {
                    sb.Append(" ").Append(query.JoinCondition);
                }

                MySqlParameter[] parameters;
                string tableName = table.IsView && !string.IsNullOrWhiteSpace(table.MainTableName) ? table.MainTableName : view.Name;
                // The visitor qualifies bare names with the main or view name only when there are
                // joins or the view has a main table.
                MySqlQueryVisitor builder = new MySqlQueryVisitor(query, query.HasJoins || (table.IsView && !string.IsNullOrWhiteSpace(table.MainTableName)) ? tableName : null);
                string where = builder.VisitWhereClause(out parameters);
                cmd.Parameters.AddRange(parameters);

                string joinWhere = query.JoinWhereCondition;
                // The visitor's condition and the join condition are joined with AND when both
                // have text. If only one has text it is used alone, and with neither there is no
                // WHERE.
                if (!string.IsNullOrEmpty(where) && !string.IsNullOrEmpty(joinWhere))
                {
                    sb.Append(" WHERE ").Append(where).Append(" AND ").Append(joinWhere);
                }
                else if (!string.IsNullOrEmpty(where) || !string.IsNullOrEmpty(joinWhere))
                {
                    sb.Append(" WHERE ").Append(string.IsNullOrEmpty(where) ? joinWhere : where);
                }

                // GROUP BY applies to views only and is placed after WHERE and before ORDER BY, as
                // SQL requires.
                if (table.IsView && !string.IsNullOrWhiteSpace(table.GroupExpression))
                {
                    sb.Append(" GROUP BY ").Append(table.GroupExpression);
                }

                string orderby = builder.VisitOrderClause();
                if (!string.IsNullOrEmpty(orderby))
                {
                    sb.Append(" ORDER BY ").Append(orderby);
                }

                // LIMIT only when positive; an offset only together with a limit.
                if (query.Limit() > 0)
                {
                    sb.AppendFormat(" LIMIT {0}", query.Limit());
                    if (query.Offset() > 0)
                    {
                        sb.AppendFormat(" OFFSET {0}", query.Offset());
                    }
                }
            }
            else if (table.IsView && !string.IsNullOrWhiteSpace(table.GroupExpression))
            {
                // Without a query a view still gets its GROUP BY, but no WHERE, order or limit.
                sb.Append(" GROUP BY ").Append(table.GroupExpression);
            }

            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// Keeps only the rows the user has a dokrgh3 entry for; the folder variant reaches it
        /// through crmproj. The user name is a parameter.
        /// </summary>
        private static void AppendRights(MySqlCommand cmd, TableView view, Expression query, StringBuilder sql)
        {
            // No rights filter is added unless the query asks for one and the view has a rights id
            // field.
            if (!query.IsRightsOn || view.RightsIdField == null)
            {
                return;
            }

            MySqlParameter user = AddParameter(cmd, "@rightsUser");
            // A null user name is bound as an empty string.
            user.Value = query.UserName ?? string.Empty;
            // The rights id column is qualified with the view name, as the select columns are when
            // rights are on.
            string rightsId = Quote(view.RightsIdField.Name, view.Name);

            // Both variants are inner joins, so a row with no matching entry for the user drops
            // out of the result.
            if (view.RightsIdField.IsFolderRightsId)
            {
                sql.AppendFormat(" JOIN crmproj ON crmproj.iProjId = {0} JOIN dokrgh3 ON dokrgh3.iSecId = crmproj.iSecId AND dokrgh3.cUserName = {1}", rightsId, user.ParameterName);
            }
            else
            {
                sql.AppendFormat(" JOIN dokrgh3 ON dokrgh3.iSecId = {0} AND dokrgh3.cUserName = {1}", rightsId, user.ParameterName);
            }
        }
    }
}
