/*
 * Decides whether one in-memory record satisfies an Expression. IsTrue lets the Expression call
 * the condition methods, and each one evaluates its condition on the record at once and adds the
 * bool to a token list. And, Or and the group methods add marker objects instead. A small
 * recursive-descent parser then folds the list, with EvaluateOr calling EvaluateAnd calling
 * EvaluateTerm. Values are compared through Compare, which orders nulls first and compares numbers
 * as decimals; Order is ignored, so only filtering happens here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Evaluates an Expression against one record in memory (as IdentityMap.GetListByQuery needs)
    /// instead of building SQL. AND binds tighter than OR; groups nest. SQL-only conditions
    /// (InSql, PlainWhere) cannot be evaluated and throw NotSupportedException.
    /// </summary>
    public class ObjectQueryVisitor : QueryVisitor
    {
        private readonly Expression query;
        private object record;
        private List<object> tokens;

        /// <summary>
        /// The markers are plain objects compared by reference. A condition's result is a boxed
        /// bool, which can never be the same reference as one of them.
        /// </summary>
        private static readonly object AndToken = new object();
        private static readonly object OrToken = new object();
        private static readonly object OpenToken = new object();
        private static readonly object CloseToken = new object();

        public ObjectQueryVisitor(Expression query)
        {
            this.query = query;
        }

        public bool IsTrue(object item)
        {
            // record and tokens live only for this call and are cleared after it, so one instance
            // serves one IsTrue at a time.
            record = item;
            tokens = new List<object>();
            query.AcceptObjectWhereClauseVisitor(this);

            int position = 0;
            // An Expression that adds no token matches every record.
            bool result = tokens.Count == 0 || EvaluateOr(ref position);
            record = null;
            tokens = null;
            return result;
        }

        private bool EvaluateOr(ref int position)
        {
            bool result = EvaluateAnd(ref position);
            while (position < tokens.Count && tokens[position] == OrToken)
            {
                position++;
                // The right side is evaluated before ||, not short-circuited, because evaluating
                // it also moves position past its tokens. Example: [true, Or, false, And, false]
                // gives true || (false && false), which is true.
                bool right = EvaluateAnd(ref position);
                result = result || right;
            }
            return result;
        }

        private bool EvaluateAnd(ref int position)
        {
            bool result = EvaluateTerm(ref position);
            while (position < tokens.Count && tokens[position] == AndToken)
            {
                position++;
                bool right = EvaluateTerm(ref position);
                result = result && right;
            }
            return result;
        }

        private bool EvaluateTerm(ref int position)
        {
            object token = tokens[position++];
            if (token == OpenToken)
            {
                bool result = EvaluateOr(ref position);
                // A missing closing marker at the end of the list is tolerated; the group just
                // ends there.
                if (position < tokens.Count && tokens[position] == CloseToken)
                {
                    position++;
                }
                return result;
            }
            // Any other token must be a condition result. An And or Or marker here, from two
            // connectives in a row or one at the start, fails with InvalidCastException.
            return (bool)token;
        }

        private object GetValue(Field field)
        {
            if (field == null)
            {
                throw new InvalidOperationException("The condition's field is not a field of the record's table.");
            }
            return field.GetValue(record);
        }

        private object GetValue(string name)
        {
            // Only the part after the last dot is looked up, so "orders.code" reads member code of
            // the record.
            string member = name.Contains(".") ? name.Substring(name.LastIndexOf('.') + 1) : name;
            return OrmUtilities.GetMemberValue(record, member);
        }

        private static int Compare(object left, object right)
        {
            // Two nulls are equal and null sorts below any value. So Eq with null finds null
            // fields the way IS NULL does, and Gt with null holds for every non-null field.
            if (left == null && right == null) return 0;
            if (left == null) return -1;
            if (right == null) return 1;
            // If either side is a string, both are compared as ordinal text, so 5 and "5" are
            // equal but "10" sorts below "9".
            if (left is string || right is string)
            {
                return string.CompareOrdinal(left.ToString(), right.ToString());
            }
            // Other convertible values except DateTime are compared as decimals, so int 5 equals
            // long 5 and 2.5 is below 3.
            if (left is IConvertible && right is IConvertible && !(left is DateTime) && !(right is DateTime))
            {
                return Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right));
            }
            return ((IComparable)left).CompareTo(right);
        }

        private static bool LikeMatch(object value, string pattern, bool ignoreCase)
        {
            // A null value never matches, so NotLike holds for a null field.
            if (value == null || pattern == null)
            {
                return false;
            }
            // % becomes .* and _ becomes any one character. Regex.Escape leaves % and _ untouched,
            // so every other character matches literally. Example: "a_c%" matches "abcd". The
            // anchors make the whole value match, and Singleline lets % span line breaks.
            string regex = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(value.ToString(), regex, ignoreCase ? RegexOptions.IgnoreCase | RegexOptions.Singleline : RegexOptions.Singleline);
        }

        private void Add(bool value) => tokens.Add(value);

        public void Eq(Field field, object value) => Add(Compare(GetValue(field), value) == 0);
        public void Eqc(Field field, object value) => Add(string.Equals(Convert.ToString(GetValue(field))?.Trim(), Convert.ToString(value)?.Trim(), StringComparison.OrdinalIgnoreCase));
        public void Ne(Field field, object value) => Add(Compare(GetValue(field), value) != 0);
        public void Gt(Field field, object value) => Add(Compare(GetValue(field), value) > 0);
        public void Ge(Field field, object value) => Add(Compare(GetValue(field), value) >= 0);
        public void Lt(Field field, object value) => Add(Compare(GetValue(field), value) < 0);
        public void Le(Field field, object value) => Add(Compare(GetValue(field), value) <= 0);
        public void Like(Field field, string value) => Add(LikeMatch(GetValue(field), value, false));
        public void Likec(Field field, string value) => Add(LikeMatch(GetValue(field), value, true));
        public void NotLike(Field field, string value) => Add(!LikeMatch(GetValue(field), value, false));
        public void RLike(Field field, string value)
        {
            object fieldValue = GetValue(field);
            // The pattern is a .NET regular expression, unanchored and case-sensitive. A null on
            // either side gives false instead of reaching Regex.IsMatch.
            Add(fieldValue != null && value != null && Regex.IsMatch(fieldValue.ToString(), value));
        }

        /// <summary>
        /// The name overloads read the value by member name through GetValue(string). The Field
        /// overloads above go through the Field itself and throw if it is null.
        /// </summary>
        public void Eq(string name, object value) => Add(Compare(GetValue(name), value) == 0);
        public void Eqc(string name, object value) => Add(string.Equals(Convert.ToString(GetValue(name))?.Trim(), Convert.ToString(value)?.Trim(), StringComparison.OrdinalIgnoreCase));
        public void Ne(string name, object value) => Add(Compare(GetValue(name), value) != 0);
        public void Gt(string name, object value) => Add(Compare(GetValue(name), value) > 0);
        public void Ge(string name, object value) => Add(Compare(GetValue(name), value) >= 0);
        public void Lt(string name, object value) => Add(Compare(GetValue(name), value) < 0);
        public void Le(string name, object value) => Add(Compare(GetValue(name), value) <= 0);
        public void Like(string name, string value) => Add(LikeMatch(GetValue(name), value, false));
        public void Likec(string name, string value) => Add(LikeMatch(GetValue(name), value, true));
        public void NotLike(string name, string value) => Add(!LikeMatch(GetValue(name), value, false));
        public void RLike(string name, string value)
        {
            object fieldValue = GetValue(name);
            Add(fieldValue != null && value != null && Regex.IsMatch(fieldValue.ToString(), value));
        }

        public void In(string name, IList value)
        {
            object fieldValue = GetValue(name);
            // A null list matches nothing for In and everything for NotIn, as an empty list does.
            // This is the same result the SQL visitor writes as FALSE and TRUE.
            Add(value != null && value.Cast<object>().Any(item => Compare(fieldValue, item) == 0));
        }

        public void NotIn(string name, IList value)
        {
            object fieldValue = GetValue(name);
            Add(value == null || !value.Cast<object>().Any(item => Compare(fieldValue, item) == 0));
        }

        public void InSql(string name, string value)
        {
            // The exception ends IsTrue for the whole Expression, not just this condition.
            throw new NotSupportedException("An SQL sub-select cannot be evaluated in memory.");
        }

        public void PlainWhere(string field, string value)
        {
            throw new NotSupportedException("Plain SQL cannot be evaluated in memory.");
        }

        public void And() => tokens.Add(AndToken);
        public void Or() => tokens.Add(OrToken);
        public void True() => tokens.Add(true);
        public void False() => tokens.Add(false);
        public void StartGroup() => tokens.Add(OpenToken);
        public void EndGroup() => tokens.Add(CloseToken);

        /// <summary>
        /// Does nothing: evaluation only filters, and order terms leave the token list unchanged.
        /// </summary>
        public void Order(string name, bool ascending)
        {
        }
    }
}
