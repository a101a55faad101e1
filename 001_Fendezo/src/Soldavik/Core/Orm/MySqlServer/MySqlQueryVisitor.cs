/*
 * Writes MySQL WHERE and ORDER BY text for an Expression, which drives it by calling the condition
 * and connective methods in order. VisitWhereClause and VisitOrderClause each create a fresh
 * buffer (and, for WHERE, a fresh parameter list), let the Expression call back, then collect the
 * text and clear the state. One instance therefore must not serve two calls at the same time.
 * Operators are written in the order they arrive, with no grouping beyond StartGroup and EndGroup,
 * so SQL precedence (AND before OR) decides the meaning.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MySql.Data.MySqlClient;

namespace Fendezo.Soldavik.Core.Orm.MySqlServer
{
    /// <summary>
    /// Builds the WHERE and ORDER BY text of one Expression for MySQL. Every value becomes a
    /// named parameter (@w1, @w2, ...); null compares as IS NULL / IS NOT NULL.
    /// </summary>
    public class MySqlQueryVisitor : QueryVisitor
    {
        private readonly Expression query;
        private readonly string viewName;
        private StringBuilder buffer;
        private List<MySqlParameter> list;

        /// <param name="viewName">When given, bare column names are qualified with it.</param>
        public MySqlQueryVisitor(Expression query, string viewName = null)
        {
            this.query = query;
            this.viewName = viewName;
        }

        public string VisitWhereClause(out MySqlParameter[] parameters)
        {
            buffer = new StringBuilder();
            list = new List<MySqlParameter>();

            query.AcceptWhereClauseVisitor(this);

            // The parameters go back to the caller to add to its command. Their @w names differ
            // from the @1, @2 and @rightsUser names MySqlSyntax creates.
            parameters = list.ToArray();
            string result = buffer.ToString();
            buffer = null;
            list = null;
            return result;
        }

        public string VisitOrderClause()
        {
            buffer = new StringBuilder();
            query.AcceptOrderClauseVisitor(this);
            string result = buffer.ToString();
            buffer = null;
            return result;
        }

        /// <summary>
        /// Example: "code" with viewName "orders" gives `orders`.`code`, with no viewName it gives
        /// `code`, and "t.code" stays as it is.
        /// </summary>
        private string Name(string name)
        {
            return MySqlSyntax.Quote(name, viewName);
        }

        private string AddParam(object value)
        {
            // Names are numbered from the list size, so they run @w1, @w2, ... within one WHERE
            // clause and restart with the next VisitWhereClause.
            MySqlParameter par = new MySqlParameter(string.Format("@w{0}", list.Count + 1), value);
            list.Add(par);
            return par.ParameterName;
        }

        private void Compare(string name, string oper, object value)
        {
            buffer.AppendFormat("{0} {1} {2}", Name(name), oper, AddParam(value));
        }

        public void Eq(string name, object value)
        {
            if (value == null)
                buffer.AppendFormat("{0} IS NULL", Name(name));
            else
                Compare(name, "=", value);
        }

        public void Eqc(string name, object value)
        {
            // Case and surrounding blanks are ignored on both sides: the column through
            // UPPER(TRIM()), and the value trimmed and upper-cased here before it is bound.
            if (value == null)
                buffer.AppendFormat("{0} IS NULL", Name(name));
            else
                buffer.AppendFormat("UPPER(TRIM({0})) = {1}", Name(name), AddParam(value.ToString().Trim().ToUpper()));
        }

        public void Ne(string name, object value)
        {
            if (value == null)
                buffer.AppendFormat("{0} IS NOT NULL", Name(name));
            else
                Compare(name, "<>", value);
        }

        /// <summary>
        /// These comparisons have no null case: a null value is bound as a parameter, and an SQL
        /// comparison with NULL matches no row.
        /// </summary>
        public void Gt(string name, object value) => Compare(name, ">", value);

        public void Ge(string name, object value) => Compare(name, ">=", value);

        public void Lt(string name, object value) => Compare(name, "<", value);

        public void Le(string name, object value) => Compare(name, "<=", value);

        public void Like(string name, string value) => Compare(name, "LIKE", value);

        public void Likec(string name, string value)
        {
            // The pattern is upper-cased but not trimmed, so its own blanks and its % or _
            // wildcards stay as given.
            if (value == null)
                buffer.AppendFormat("{0} IS NULL", Name(name));
            else
                buffer.AppendFormat("UPPER(TRIM({0})) LIKE {1}", Name(name), AddParam(value.ToUpper()));
        }

        public void NotLike(string name, string value) => Compare(name, "NOT LIKE", value);

        public void RLike(string name, string value) => Compare(name, "RLIKE", value);

        /// <summary>
        /// An empty list matches nothing (IN) or everything (NOT IN).
        /// </summary>
        public void In(string name, IList value)
        {
            if (value == null || value.Count == 0)
            {
                buffer.Append("FALSE");
                return;
            }
            buffer.AppendFormat("{0} IN ({1})", Name(name), ListParams(value));
        }

        public void NotIn(string name, IList value)
        {
            if (value == null || value.Count == 0)
            {
                buffer.Append("TRUE");
                return;
            }
            buffer.AppendFormat("{0} NOT IN ({1})", Name(name), ListParams(value));
        }

        private string ListParams(IList value)
        {
            string[] param = new string[value.Count];
            for (int index = 0; index < param.Length; index++)
            {
                param[index] = AddParam(value[index]);
            }
            return string.Join(", ", param);
        }

        public void InSql(string name, string value)
        {
            // The sub-select is SQL text given by the program.
            buffer.AppendFormat("{0} IN ({1})", Name(name), value);
        }

        public void PlainWhere(string field, string value)
        {
            // The field name is not used. The parentheses keep an OR inside the text from mixing
            // with the AND or OR around it.
            buffer.AppendFormat("({0})", value);
        }

        public void And() => buffer.Append(" AND ");

        public void Or() => buffer.Append(" OR ");

        public void True() => buffer.Append("TRUE");

        public void False() => buffer.Append("FALSE");

        public void StartGroup() => buffer.Append("(");

        public void EndGroup() => buffer.Append(")");

        public void Order(string name, bool ascending)
        {
            // The buffer is fresh for each VisitOrderClause, so a comma goes only between terms:
            // Order("name", true) then Order("id", false) gives `name` ASC, `id` DESC.
            if (buffer.Length > 0)
            {
                buffer.Append(", ");
            }
            buffer.AppendFormat("{0} {1}", Name(name), ascending ? "ASC" : "DESC");
        }
    }
}
