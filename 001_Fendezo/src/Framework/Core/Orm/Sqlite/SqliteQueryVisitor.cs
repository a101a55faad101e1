/*
 * Turns a query Expression into SQLite WHERE and ORDER BY text by acting as the visitor that the
 * expression calls back. VisitWhereClause and VisitOrderClause create a fresh buffer, let the
 * expression call the operator methods in its own order, then return the text and clear the
 * buffer. The operator methods therefore work only during one of those calls. Values are bound as
 * SQLiteParameter objects, except in InSql and PlainWhere, which append their text as given.
 * Column names pass through SqliteSyntax.Quote, prefixed with viewName when one is set.
 */
using Fendezo.Soldavik.Core.Orm;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;

namespace Fendezo.Framework.Core.Orm.Sqlite
{

    public class SqliteQueryVisitor : QueryVisitor
    {

        private Expression query;

        /// <summary>
        /// Exists only while a Visit method runs; it is null otherwise.
        /// </summary>
        private StringBuilder buffer;

        /// <summary>
        /// Collects the WHERE clause parameters; VisitOrderClause does not create it.
        /// </summary>
        private List<SQLiteParameter> list;

        private bool quoteStrings;

        /// <summary>
        /// Prefix for column names; when empty, names are used unqualified.
        /// </summary>
        private string viewName = string.Empty;

        public SqliteQueryVisitor(Expression query, bool quoteStrings = false)
        {
            this.query = query;
            this.quoteStrings = quoteStrings;
        }

        public SqliteQueryVisitor(Expression query, string ViewName, bool quoteStrings = false, bool alwaysUseView = false)
        {
            this.query = query;
            this.quoteStrings = quoteStrings;
            // Names are qualified only when the query has a join condition or the caller asks for
            // it, because a join can make a bare column ambiguous. For example, with ViewName t
            // and a join, code becomes t.code.
            this.viewName = !string.IsNullOrWhiteSpace(query.JoinCondition) || alwaysUseView ? ViewName : string.Empty;
        }

        #region Iš kviečiančių klasių pasiekiami metodai

        public string VisitWhereClause(out SQLiteParameter[] parameters)
        {
            buffer = new StringBuilder();
            list = new List<SQLiteParameter>();

            query.AcceptWhereClauseVisitor(this);

            parameters = list.ToArray();
            string result = buffer.ToString();
            // Both are cleared so that the text and parameters of one call cannot carry over into
            // the next.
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

        #endregion

        #region parametrų metodai

        /// <summary>
        /// Names parameters ?1, ?2, and so on by list position, but always returns a bare ? for the
        /// SQL. Parameters must therefore be added in the same order as their placeholders appear
        /// in the text.
        /// </summary>
        private string AddParam(object value)
        {
            SQLiteParameter par = new SQLiteParameter();
            par.ParameterName = string.Format("?{0}", list.Count + 1);
            par.Value = value;

            list.Add(par);

            return "?";
        }

        #endregion parametrų metodai

        #region operatoriai

        public void Eq(string name, object value)
        {
            // A null value becomes IS NULL with no parameter, since = NULL never matches in SQL.
            if (value == null)
            {
                buffer.AppendFormat("{0} IS NULL", SqliteSyntax.Quote(name, viewName, quoteStrings));
            }
            else
            {
                string param = AddParam(value);
                buffer.AppendFormat("{0} = {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
            }
        }

        public void Eqc(string name, object value)
        {
            if (value == null)
            {
                buffer.AppendFormat("{0} IS NULL", SqliteSyntax.Quote(name, viewName, quoteStrings));
            }
            else
            {
                string param = AddParam(value);
                buffer.AppendFormat("{0} = {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
            }
        }

        /// <summary>
        /// A null value becomes IS NOT NULL, mirroring Eq.
        /// </summary>
        public void Ne(string name, object value)
        {
            if (value == null)
            {
                buffer.AppendFormat("{0} IS NOT NULL", SqliteSyntax.Quote(name, viewName, quoteStrings));
            }
            else
            {
                string param = AddParam(value);
                buffer.AppendFormat("{0} <> {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
            }
        }

        /// <summary>
        /// The ordering comparisons have no null check, so a null value is bound as a parameter.
        /// </summary>
        public void Gt(string name, object value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} > {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }
        public void Ge(string name, object value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} >= {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }

        public void Lt(string name, object value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} < {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }

        public void Le(string name, object value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} <= {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }

        public void Like(string name, string value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} LIKE {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }

        public void Likec(string name, string value)
        {
            // The value is uppercased here and the column is wrapped in UPPER(ALLTRIM(...)) in
            // SQL, so both sides are compared in upper case.
            if (value == null)
            {
                buffer.AppendFormat("{0} IS NULL", SqliteSyntax.Quote(name, viewName, quoteStrings));
            }
            else
            {
                string param = AddParam(value.ToUpper());
                buffer.AppendFormat("UPPER(ALLTRIM({0})) LIKE {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
            }

        }

        public void NotLike(string name, string value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} NOT LIKE {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }

        public void RLike(string name, string value)
        {
            string param = AddParam(value);
            buffer.AppendFormat("{0} RLIKE {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), param);
        }

        /// <summary>
        /// Adds one placeholder per list item; for example, three items give name IN (?, ?, ?) and
        /// add three parameters in order.
        /// </summary>
        public void In(string name, IList value)
        {
            string[] param = new string[value.Count];

            for (int index = 0; index < param.Length; index++)
            {
                param[index] = AddParam(value[index]);
            }

            string values = string.Join(", ", param);
            buffer.AppendFormat("{0} IN ({1})", SqliteSyntax.Quote(name, viewName, quoteStrings), values);
        }

        /// <summary>
        /// The value is SQL text appended verbatim inside the parentheses and adds no parameters.
        /// </summary>
        public void InSql(string name, string value)
        {
            buffer.AppendFormat("{0} IN ({1})", SqliteSyntax.Quote(name, viewName, quoteStrings), value);
        }

        /// <summary>
        /// The field argument is not used; only the value appears, inside parentheses.
        /// </summary>
        public void PlainWhere(string field, string value) { // for advanced sql syntax needs
            buffer.AppendFormat("({0})", value);
        }
        
        public void NotIn(string name, IList value)
        {
            string[] param = new string[value.Count];

            for (int index = 0; index < param.Length; index++)
            {
                param[index] = AddParam(value[index]);
            }

            string values = string.Join(", ", param);
            buffer.AppendFormat("{0} NOT IN ({1})", SqliteSyntax.Quote(name, viewName, quoteStrings), values);
        }

        /// <summary>
        /// Connectives and group marks are appended as plain text, with the spaces around AND and
        /// OR included here.
        /// </summary>
        public void And()
        {
            buffer.Append(" AND ");
        }

        public void Or()
        {
            buffer.Append(" OR ");
        }

        public void True()
        {
            buffer.Append("TRUE");
        }

        public void False()
        {
            buffer.Append("FALSE");
        }

        public void StartGroup()
        {
            buffer.Append("(");
        }

        public void EndGroup()
        {
            buffer.Append(")");
        }

        /// <summary>
        /// Separates sort keys with a comma once the buffer has text; for example, Order(a, true)
        /// then Order(b, false) gives a ASC, b DESC.
        /// </summary>
        public void Order(string name, bool ascending)
        {
            if (buffer.Length > 0)
            {
                buffer.Append(", ");
            }
            buffer.AppendFormat("{0} {1}", SqliteSyntax.Quote(name, viewName, quoteStrings), ascending ? "ASC" : "DESC");
        }

        #endregion operatoriai

    }
}
