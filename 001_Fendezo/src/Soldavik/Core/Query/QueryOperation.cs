using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// A filter operation and the SQL templates it is written with. In a template {0} stands for
    /// the field expression, {value1} and {value2} for the value parameters, and {1} for a compared
    /// field. A two-value operation has one template for each one-sided case.
    /// </summary>
    public class QueryOperation
    {
        private static readonly QueryFieldType[] TextTypes = { QueryFieldType.String, QueryFieldType.Text };

        private static readonly List<QueryOperation> operations = new List<QueryOperation>
        {
            Compare("=", "="),
            Compare("!=", "<>"),
            Compare(">", ">"),
            Compare("<", "<"),
            Compare(">=", ">="),
            Compare("<=", "<="),
            new QueryOperation("BETWEEN", 2, "{0} BETWEEN {value1} AND {value2}", null)
            {
                ValueFilterExpressionFirstValue = "{0} >= {value1}",
                ValueFilterExpressionSecondValue = "{0} <= {value2}"
            },
            new QueryOperation("EMPTY", 0, "({0} IS NULL OR {0} = '')", null) { IgnoreFilterValue = true, FieldTypes = TextTypes },
            new QueryOperation("EMPTY", 0, "{0} IS NULL", null) { IgnoreFilterValue = true },
            new QueryOperation("NOT EMPTY", 0, "({0} IS NOT NULL AND {0} <> '')", null) { IgnoreFilterValue = true, FieldTypes = TextTypes },
            new QueryOperation("NOT EMPTY", 0, "{0} IS NOT NULL", null) { IgnoreFilterValue = true },
            new QueryOperation("YES", 0, "{0} <> 0", null) { IgnoreFilterValue = true, FieldTypes = new[] { QueryFieldType.Boolean } },
            new QueryOperation("NO", 0, "({0} = 0 OR {0} IS NULL)", null) { IgnoreFilterValue = true, FieldTypes = new[] { QueryFieldType.Boolean } },
        };

        public QueryOperation(string name, int inputCount, string valueFilterExpression, string fieldFilterExpression)
        {
            Name = name;
            InputCount = inputCount;
            ValueFilterExpression = valueFilterExpression;
            ValueFilterExpressionFirstValue = valueFilterExpression;
            ValueFilterExpressionSecondValue = valueFilterExpression;
            FieldFilterExpression = fieldFilterExpression;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The name as a caption shows it: BETWEEN reads "between"; a sign stays as it is.
        /// </summary>
        public string LongName
        {
            get { return Name.ToLowerInvariant(); }
        }

        /// <summary>
        /// How many values the operation takes: 0, 1, or 2 for a range.
        /// </summary>
        public int InputCount { get; private set; }

        /// <summary>
        /// The operation needs no value, so an empty value does not drop the filter.
        /// </summary>
        public bool IgnoreFilterValue { get; private set; }

        public string ValueFilterExpression { get; private set; }

        public string ValueFilterExpressionFirstValue { get; private set; }

        public string ValueFilterExpressionSecondValue { get; private set; }

        public string FieldFilterExpression { get; private set; }

        /// <summary>
        /// Field types the operation is limited to; null for any type.
        /// </summary>
        private QueryFieldType[] FieldTypes { get; set; }

        /// <summary>
        /// The operation of that name (case-insensitive) for a field of that type, or null.
        /// </summary>
        public static QueryOperation Get(string name, QueryFieldType fieldType)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return null;
            }
            name = name.Trim();
            return operations.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase)
                && (item.FieldTypes == null || item.FieldTypes.Contains(fieldType)));
        }

        private static QueryOperation Compare(string name, string sqlOperator)
        {
            return new QueryOperation(name, 1, "{0} " + sqlOperator + " {value1}", "{0} " + sqlOperator + " {1}");
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
