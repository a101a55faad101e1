using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace Fendezo.Soldavik.Core.Orm.Vfp
{
    /// <summary>
    /// Builds Visual FoxPro SQL for DbCommand. The VFP provider takes only anonymous "?"
    /// parameters, bound by position, so the command's parameters always follow the order of the
    /// "?" marks in its text: for insert and update that is the order of view.Fields. The record
    /// number is RECNO(); an update's row is found through the extra parameter "?key", which comes
    /// last.
    /// </summary>
    public static class VfpSyntax
    {
        public const string RecordNumberField = "recordno";

        public static string Quote(string name)
        {
            if (string.Equals(name, RecordNumberField, StringComparison.OrdinalIgnoreCase))
            {
                return "RECNO()";
            }
            return name;
        }

        private static DbParameter AddParameter(DbCommand cmd, string name, object value = null)
        {
            DbParameter par = cmd.CreateParameter();
            par.ParameterName = name;
            par.Value = value;
            cmd.Parameters.Add(par);
            return par;
        }

        /// <summary>
        /// Turns the parameter marks of raw SQL into "?" and makes one parameter for each, in
        /// order: "?" (named ?1, ?2, ...), "?name" and "@name". Marks inside quoted strings or
        /// brackets are left alone.
        /// </summary>
        public static void ParseRawSql(string sql, DbCommand cmd)
        {
            StringBuilder text = new StringBuilder(sql.Length);
            char quote = '\0';

            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (quote != '\0')
                {
                    text.Append(c);
                    if (c == quote)
                    {
                        quote = '\0';
                    }
                    continue;
                }

                if (c == '\'' || c == '"')
                {
                    quote = c;
                    text.Append(c);
                }
                else if (c == '[')
                {
                    quote = ']';
                    text.Append(c);
                }
                else if (c == '?' || (c == '@' && i + 1 < sql.Length && IsNameChar(sql[i + 1])))
                {
                    int start = i + 1;
                    int end = start;
                    while (end < sql.Length && IsNameChar(sql[end]))
                    {
                        end++;
                    }
                    string name = end > start ? c + sql.Substring(start, end - start) : "?" + (cmd.Parameters.Count + 1);
                    AddParameter(cmd, name);
                    text.Append('?');
                    i = end - 1;
                }
                else
                {
                    text.Append(c);
                }
            }

            cmd.CommandText = text.ToString();
        }

        private static bool IsNameChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        /// <summary>
        /// One "?" per field in view.Fields order, leaving out an identity the table generates
        /// (InsertIdentity false) and the record number. With an identity, a last parameter "?id"
        /// (not in the text) receives nothing; the dialect reads the new record's number instead.
        /// </summary>
        public static void PrepareInsert(DbCommand cmd, TableView view)
        {
            var fields = view.Fields.Where(field => !(field.Equals(view.Identity) && !view.InsertIdentity)
                                                    && !string.Equals(field, RecordNumberField, StringComparison.OrdinalIgnoreCase)).ToList();
            int counter = 0;
            foreach (string field in fields)
            {
                AddParameter(cmd, "?" + (++counter));
            }
            if (!string.IsNullOrEmpty(view.Identity))
            {
                AddParameter(cmd, "?id");
            }

            cmd.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", view.Name,
                string.Join(", ", fields.Select(Quote)), string.Join(", ", fields.Select(field => "?")));
        }

        /// <summary>
        /// "UPDATE t SET f1 = ?, f2 = ? ... WHERE key = ?": every field in view.Fields order (the
        /// record number excepted), then "?key" for the primary key, or RECNO() when the key is the
        /// record number.
        /// </summary>
        public static void PrepareUpdate(DbCommand cmd, TableView view)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("UPDATE {0} SET ", view.Name);
            int counter = 0;
            foreach (string field in view.Fields)
            {
                if (string.Equals(field, RecordNumberField, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (counter > 0)
                {
                    sb.Append(", ");
                }
                sb.AppendFormat("{0} = ?", Quote(field));
                AddParameter(cmd, "?" + (++counter));
            }

            Field key = view.Table.PrimaryKeyByRecordNumber ? null : view.Table.GetPrimaryKeyField();
            sb.AppendFormat(" WHERE {0} = ?", key == null ? "RECNO()" : Quote(key.Name));
            AddParameter(cmd, "?key");
            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// Deletes one record by its key fields (view.Keys order), or by RECNO() when the key is
        /// the record number.
        /// </summary>
        public static void PrepareDelete(DbCommand cmd, TableView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("view");
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("DELETE FROM {0} WHERE ", view.Name);
            if (view.Table.PrimaryKeyByRecordNumber)
            {
                sb.Append("RECNO() = ?");
                AddParameter(cmd, "?1");
            }
            else
            {
                int counter = 0;
                foreach (string field in view.Keys)
                {
                    if (counter > 0)
                    {
                        sb.Append(" AND ");
                    }
                    sb.AppendFormat("{0} = ?", Quote(field));
                    AddParameter(cmd, "?" + (++counter));
                }
            }
            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// Deletes the records the query selects; the parameters carry the query's values.
        /// </summary>
        public static void PrepareDelete(DbCommand cmd, TableView view, Expression query)
        {
            string where = new VfpQueryVisitor(query, cmd).VisitWhereClause();
            cmd.CommandText = string.Format("DELETE FROM {0}{1}", view.Name, string.IsNullOrEmpty(where) ? "" : " WHERE " + where);
        }

        /// <summary>
        /// SELECT of the view's fields (the record number as RECNO() AS recordno). A limit becomes
        /// TOP (limit + offset), which VFP allows only with an ORDER BY; the dialect skips the
        /// offset's rows while reading.
        /// </summary>
        public static void PrepareSelect(DbCommand cmd, TableView view, Expression query)
        {
            Table table = view.Table;
            StringBuilder sb = new StringBuilder("SELECT ");
            string orderby = query == null ? "" : new VfpQueryVisitor(query, cmd).VisitOrderClause();

            if (query != null && query.IsDistinct)
            {
                sb.Append("DISTINCT ");
            }
            if (query != null && query.Limit() > 0 && !string.IsNullOrEmpty(orderby))
            {
                sb.AppendFormat("TOP {0} ", query.Limit() + Math.Max(0, query.Offset()));
            }

            if (query != null && query.CountField != null)
            {
                sb.AppendFormat("COUNT({0}) AS RowCount", table.IsView ? "*" : query.CountField);
            }
            else if (table.IsView)
            {
                sb.Append(string.Join(", ", table.Fields.Select(field => field.Alias + " AS " + field.Name)));
            }
            else
            {
                sb.Append(string.Join(", ", view.Fields.Select(field =>
                    string.Equals(field, RecordNumberField, StringComparison.OrdinalIgnoreCase) ? "RECNO() AS " + RecordNumberField : field)));
            }

            sb.Append(" FROM ").Append(table.IsView ? table.FromExpression : view.Name);

            if (query != null)
            {
                if (query.HasJoins)
                {
                    sb.Append(" ").Append(query.JoinCondition);
                }

                string where = new VfpQueryVisitor(query, cmd).VisitWhereClause();
                string joinWhere = query.JoinWhereCondition;
                if (!string.IsNullOrEmpty(where) || !string.IsNullOrEmpty(joinWhere))
                {
                    sb.Append(" WHERE ").Append(string.Join(" AND ", new[] { where, joinWhere }.Where(part => !string.IsNullOrEmpty(part))));
                }
            }

            if (table.IsView && !string.IsNullOrWhiteSpace(table.GroupExpression))
            {
                sb.Append(" GROUP BY ").Append(table.GroupExpression);
            }
            if (!string.IsNullOrEmpty(orderby))
            {
                sb.Append(" ORDER BY ").Append(orderby);
            }

            cmd.CommandText = sb.ToString();
        }

        /// <summary>
        /// WHERE and ORDER BY for VFP: each value becomes a "?" parameter added to the command in
        /// the order of the marks; null compares with ISNULL(); .T. and .F. are the logical values.
        /// </summary>
        private class VfpQueryVisitor : QueryVisitor
        {
            private readonly Expression query;
            private readonly DbCommand cmd;
            private StringBuilder buffer;

            public VfpQueryVisitor(Expression query, DbCommand cmd)
            {
                this.query = query;
                this.cmd = cmd;
            }

            public string VisitWhereClause()
            {
                buffer = new StringBuilder();
                query.AcceptWhereClauseVisitor(this);
                return buffer.ToString();
            }

            public string VisitOrderClause()
            {
                buffer = new StringBuilder();
                query.AcceptOrderClauseVisitor(this);
                return buffer.ToString();
            }

            private string Param(object value)
            {
                AddParameter(cmd, "?" + (cmd.Parameters.Count + 1), value);
                return "?";
            }

            private void Compare(string name, string oper, object value)
            {
                buffer.AppendFormat("{0} {1} {2}", Quote(name), oper, Param(value));
            }

            public void Eq(string name, object value)
            {
                if (value == null)
                    buffer.AppendFormat("ISNULL({0})", Quote(name));
                else
                    Compare(name, "=", value);
            }

            public void Eqc(string name, object value)
            {
                if (value == null)
                    buffer.AppendFormat("ISNULL({0})", Quote(name));
                else
                    buffer.AppendFormat("UPPER(ALLTRIM({0})) == {1}", Quote(name), Param(value.ToString().Trim().ToUpper()));
            }

            public void Ne(string name, object value)
            {
                if (value == null)
                    buffer.AppendFormat("!ISNULL({0})", Quote(name));
                else
                    Compare(name, "<>", value);
            }

            public void Gt(string name, object value) => Compare(name, ">", value);
            public void Ge(string name, object value) => Compare(name, ">=", value);
            public void Lt(string name, object value) => Compare(name, "<", value);
            public void Le(string name, object value) => Compare(name, "<=", value);
            public void Like(string name, string value) => Compare(name, "LIKE", value);

            public void Likec(string name, string value)
            {
                buffer.AppendFormat("UPPER(ALLTRIM({0})) LIKE {1}", Quote(name), Param(value?.ToUpper()));
            }

            public void NotLike(string name, string value) => Compare(name, "NOT LIKE", value);

            public void RLike(string name, string value)
            {
                throw new NotSupportedException("Visual FoxPro has no regular expression comparison.");
            }

            public void In(string name, IList value) => InList(name, "IN", value);
            public void NotIn(string name, IList value) => InList(name, "NOT IN", value);

            private void InList(string name, string oper, IList value)
            {
                if (value == null || value.Count == 0)
                {
                    buffer.Append(oper == "IN" ? ".F." : ".T.");
                    return;
                }
                buffer.AppendFormat("{0} {1} ({2})", Quote(name), oper, string.Join(", ", value.Cast<object>().Select(Param)));
            }

            public void InSql(string name, string value) => buffer.AppendFormat("{0} IN ({1})", Quote(name), value);
            public void PlainWhere(string field, string value) => buffer.AppendFormat("({0})", value);
            public void And() => buffer.Append(" AND ");
            public void Or() => buffer.Append(" OR ");
            public void True() => buffer.Append(".T.");
            public void False() => buffer.Append(".F.");
            public void StartGroup() => buffer.Append("(");
            public void EndGroup() => buffer.Append(")");

            public void Order(string name, bool ascending)
            {
                if (buffer.Length > 0)
                {
                    buffer.Append(", ");
                }
                buffer.AppendFormat("{0} {1}", Quote(name), ascending ? "ASC" : "DESC");
            }
        }
    }
}
