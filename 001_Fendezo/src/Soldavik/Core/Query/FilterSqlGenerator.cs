/*
 * Builds the text of a query's WHERE condition from the engine's default filters, user filters and
 * quick filters, plus a text-search condition and an optional group filter, all joined with AND.
 * Each filter becomes SQL by filling a placeholder template, taken from its operation, with the
 * field's source expression (the <<BG>> marker replaced by the field prefix) and with names from
 * QuerySqlGenerator.GenerateSqlParameter. Filters whose logical operation is Union split the user
 * filter list into groups. GenerateUnionString emits one query part per group joined by UNION,
 * while GenerateConvertedUnionExpression joins the groups with OR under a single WHERE.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Предоставляет функциональность для вывода условий отбора в запросах к базе данных. 
    /// </summary>
    public class FilterSqlGenerator : AbstractSqlGenerator
    {
        /// <summary>
        /// Определяет ключевое слово, обозначающее условие отбора.
        /// </summary>
        private const string keywordWhere = "WHERE ";

        internal FilterSqlGenerator(QuerySqlGeneratorCore querySqlGenerator) : base(querySqlGenerator)
        {
        }

        /// <summary>
        /// Uses the engine's whole filter list as one block with the WHERE keyword. Union markers
        /// are not split here; they are joined like AND (see GenerateExpression).
        /// </summary>
        internal override string Generate()
        {
            return Generate(Engine.DefaultFilters, Engine.Filters, Engine.QuickFilter);
        }

        /// <summary>
        /// Показывает, что запрос имеет объединения.
        /// </summary>
        public bool HasUnions
        {
            get
            {
                // Checks only Engine.Filters, so a Union operation among the default or quick
                // filters does not count.
                return Engine.Filters.Any(item => item.LogicalOperation == QueryLogicalOperation.Union);
            }

        }

        /// <summary>
        /// Default and user filters are combined first; only when both exist is each wrapped in
        /// brackets. Example: default "a = 1" and user "b = 2" give "WHERE (a = 1) AND (b = 2)\n",
        /// and a text search "t" then adds " AND (t)\n". With every part empty the result is "".
        /// insertWhereKeyword is false only when the caller adds its own WHERE, as in
        /// GenerateConvertedUnionExpression.
        /// </summary>
        private string Generate(TemplateFilterCollection defaultFilter, TemplateFilterCollection filter, QuickFilterCollection quickFilter, bool insertWhereKeyword = true)
        {
            string result = "";

            string defaultFilterString = Generate(defaultFilter);
            string filterString = Generate(filter);
            string quickFilterString = Generate(quickFilter);
            string whereKeyword = keywordWhere;

            if (!insertWhereKeyword)
            {
                whereKeyword = "";
            }

            // A new text-search generator sharing the same QuerySqlGenerator is created on every
            // call, so each union part gets the text-search condition too.
            string textSearchFilter = new TextSearchSqlGenerator(QuerySqlGenerator).Generate();

            if (!string.IsNullOrEmpty(defaultFilterString) && !string.IsNullOrEmpty(filterString))
            {
                result = whereKeyword + "(" + defaultFilterString + ") AND (" + filterString + ")\n";
            }
            else if (!string.IsNullOrEmpty(defaultFilterString) && string.IsNullOrEmpty(filterString))
            {
                result = whereKeyword + defaultFilterString + "\n";
            }
            else if (string.IsNullOrEmpty(defaultFilterString) && !string.IsNullOrEmpty(filterString))
            {
                result = whereKeyword + filterString + "\n";
            }

            // Each later condition either starts the clause with the keyword when nothing came
            // before, or is appended as " AND (...)" after the newline that ended the previous
            // piece.
            if (!string.IsNullOrEmpty(textSearchFilter))
            {
                if (string.IsNullOrEmpty(result))
                {
                    result = whereKeyword + textSearchFilter + "\n";
                }
                else
                {
                    result += " AND (" + textSearchFilter + ")\n";
                }
            }


            if (!string.IsNullOrEmpty(quickFilterString))
            {
                if (string.IsNullOrEmpty(result))
                {
                    result = whereKeyword + quickFilterString + "\n";
                }
                else
                {
                    result += " AND (" + quickFilterString + ")\n";
                }
            }

            // The group filter is optional. When present, it is ANDed in last, after the
            // text-search and quick-filter conditions.
            if (QuerySqlGenerator.GroupFilter != null)
            {
                string groupFilterString = Generate(QuerySqlGenerator.GroupFilter);
                if (!string.IsNullOrEmpty(groupFilterString))
                {
                    if (string.IsNullOrEmpty(result))
                    {
                        result = whereKeyword + groupFilterString + "\n";
                    }
                    else
                    {
                        result += " AND (" + groupFilterString + ")\n";
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Builds a "key is set" condition for the key field in the table of the first sort column.
        /// With no sorting it uses the engine's key field with an empty prefix. Otherwise the
        /// parent's key field name plus the sort prefix, upper-cased, is looked up in Engine.Fields
        /// (key "ID" and prefix "a" give "IDA"). The condition is returned only if both expressions
        /// name the same table, judged by the text before the first dot; every failed check returns
        /// "".
        /// </summary>
        private string GetAddFilterByOrder()
        {
            TemplateField keyField = QuerySqlGenerator.Engine.KeyField;

            if (QuerySqlGenerator.Engine.Sort.Count == 0)
            {
                return GetKeyFieldFilter(keyField);
            }

            TemplateField sortingField = QuerySqlGenerator.Engine.Sort[0].Field;
            string sortingPrefix = sortingField.Prefix;

            if (sortingField.Parent == null || sortingField.Parent.KeyField == null)
            {
                return "";
            }

            string sortingFieldName = (string)sortingField.Parent.KeyField + sortingPrefix;
            sortingFieldName = sortingFieldName.ToUpper();

            if (!QuerySqlGenerator.Engine.Fields.Contains(sortingFieldName))
            {
                return "";
            }

            keyField = QuerySqlGenerator.Engine.Fields[sortingFieldName];

            string keyFieldString = GetBgRegex().Replace(keyField.SourceExpression, sortingPrefix);
            string sortingFieldString = GetBgRegex().Replace(sortingField.SourceExpression, sortingPrefix);

            string keyFieldTableName = GetTableName(keyFieldString);
            if (string.IsNullOrEmpty(keyFieldTableName))
            {
                return "";
            }

            string sortingFieldTableName = GetTableName(sortingFieldString);
            if (string.IsNullOrEmpty(sortingFieldTableName))
            {
                return "";
            }

            if (keyFieldTableName != sortingFieldTableName)
            {
                return "";
            }

            return GetKeyFieldFilter(keyField, sortingPrefix);
        }

        /// <summary>
        /// Integer keys give "expr != 0\n", and Date keys compare against the zero date. Any other
        /// field type yields "", so no condition is added. The prefix replaces &lt;&lt;BG&gt;&gt;
        /// in any letter case; the empty default simply removes the marker.
        /// </summary>
        private string GetKeyFieldFilter(TemplateField keyField, string prefix = "")
        {
            string keyFieldString = GetBgRegex().Replace(keyField.SourceExpression, prefix);
            string filterValueTemplate = "";
            if (keyField.Type == Controls.QueryFieldType.Integer)
            {
                filterValueTemplate = "{0} != 0\n";
            }
            else if (keyField.Type == Controls.QueryFieldType.Date)
            {
                filterValueTemplate = "{0} > DATE(\"0000-00-00\")\n";
            }

            string keyFieldFilter = "";

            if (!string.IsNullOrEmpty(filterValueTemplate))
            {
                keyFieldFilter = string.Format(filterValueTemplate, keyFieldString);
            }

            return keyFieldFilter;
        }

        /// <summary>
        /// Takes the text before the first dot, trimmed and lower-cased: " Orders.ID" gives
        /// "orders". An expression without a dot yields the whole expression in lower case.
        /// </summary>
        private static string GetTableName(string keyFieldName)
        {
            string[] split = keyFieldName.Split('.');
            string result = "";
            if (split.Length > 0)
            {
                result = split[0].Trim().ToLower();
            }
            return result;
        }

        /// <summary>
        /// Concatenates the expressions of a filter list and balances brackets. isFirst stays true
        /// until something is actually emitted, so filters that produce nothing do not leave a
        /// leading AND/OR. Brackets are counted only for emitted expressions. A closing bracket
        /// with no open one is dropped by cutting the ")" that GenerateExpression appended last.
        /// Openings left unclosed get ")" at the end. Example: A with a begin bracket, then B and C
        /// give "(A AND B AND C" and then ")".
        /// </summary>
        private string GenerateFilterString(IEnumerable<FilterExpression> filters)
        {
            string result = "";

            bool isFirst = true;

            int beginBracketCount = 0;

            var list = filters.ToList();
            foreach (FilterExpression filter in list)
            {
                string expression = GenerateExpression(filter, isFirst);
                bool isEmitted = !string.IsNullOrWhiteSpace(expression);

                if (isEmitted && filter.HasBeginBracket)
                {
                    beginBracketCount += 1;
                }

                if (isEmitted && filter.HasEndBracket)
                {
                    if (beginBracketCount > 0)
                    {
                        beginBracketCount -= 1;
                    }
                    else
                    {
                        // The emitted expression always ends with the ")" added for HasEndBracket,
                        // so removing the last character removes exactly that bracket.
                        expression = expression.Substring(0, expression.Length - 1);
                    }
                }

                result += expression;

                if (isFirst && !string.IsNullOrWhiteSpace(result))
                {
                    isFirst = false;
                }
            }

            for (int i = 1; i <= beginBracketCount; i++)
            {
                result += ")";
            }

            return result;
        }

        /// <summary>
        /// Template collections use their OriginalList. Quick filters below use only NotEmptyList,
        /// so unset quick filters are skipped before conversion.
        /// </summary>
        private string Generate(TemplateFilterCollection filter)
        {
            return GenerateFilterString(filter.OriginalList);
        }

        private string Generate(QuickFilterCollection filter)
        {
            return GenerateFilterString(filter.NotEmptyList);
        }

        /// <summary>
        /// Value and Field filters build their text from the operation's template. Any other type
        /// uses the filter's own Expression as the template. An empty conversion returns "" with no
        /// operator or brackets, which GenerateFilterString relies on to detect skipped filters. Or
        /// gives " OR ", and every other operation, Union included, gives " AND ". A Union filter
        /// heads its group (see GenerateUnions), so it is usually generated with ignoreJoin true.
        /// </summary>
        internal string GenerateExpression(FilterExpression filterExpression, bool ignoreJoin = false)
        {
            string result = "";

            string convertedFilterExpression = "";

            if (filterExpression.Type == QueryFilterType.Value)
            {
                convertedFilterExpression = ConvertFilterExpression(filterExpression);
            }
            else if (filterExpression.Type == QueryFilterType.Field)
            {
                convertedFilterExpression = ConvertFilterExpression(filterExpression);
            }
            else
            {
                convertedFilterExpression = ConvertFilterExpression(filterExpression.Field, filterExpression.Expression,
                    filterExpression.FilterValue);
            }

            if (string.IsNullOrWhiteSpace(convertedFilterExpression))
            {
                return result;
            }

            if (!ignoreJoin)
            {

                if (filterExpression.LogicalOperation == QueryLogicalOperation.Or)
                {
                    result += " OR ";
                }
                else
                {
                    result += " AND ";
                }
            }

            if (filterExpression.HasBeginBracket)
            {
                result += "(";
            }

            result += convertedFilterExpression;

            if (filterExpression.HasEndBracket)
            {
                result += ")";
            }

            return result;
        }

        internal string GenerateInExpression(TemplateField field, IEnumerable fieldValue, bool ignoreJoin = false)
        {
            string equalExpression = field.SourceExpression;

            if (equalExpression == null)
            {
                return "";
            }

            string convertedExpression = GetBgRegex().Replace(equalExpression, field.Prefix);

            IEnumerable<object> nonEmptyValues = fieldValue.Cast<object>().Where(item => item != null);

            IEnumerable<string> quotedValues;

            if (field.Type == Controls.QueryFieldType.String)
            {
                quotedValues = nonEmptyValues.Select(item => "@" + QuerySqlGenerator.GenerateSqlParameter(item.ToString().Trim()));
            }
            else
            {
                quotedValues = nonEmptyValues.Select(item => "@" + QuerySqlGenerator.GenerateSqlParameter(item));
            }

            string inValuesList = string.Join(", ", quotedValues);

            return string.Format("{0} IN ({1})", convertedExpression, inValuesList);
        }

        /// <summary>
        /// Returns "" for an empty quick filter, for a Date/DateTime filter whose operation needs a
        /// value that is empty, and for a filter with no operation. The date check tests Operation
        /// for null itself because it runs before the general null check.
        /// </summary>
        private string ConvertFilterExpression(FilterExpression filterExpression)
        {
            if (filterExpression is QuickFilterExpression && ((QuickFilterExpression)filterExpression).IsEmpty)
            {
                return "";
            }

            if (filterExpression.Field.Type == Controls.QueryFieldType.Date || filterExpression.Field.Type == Controls.QueryFieldType.DateTime)
            {
                if (filterExpression.Operation != null && !filterExpression.Operation.IgnoreFilterValue && filterExpression.FilterValue.IsEmpty)
                {
                    return "";
                }
            }

            if (filterExpression.Operation == null)
            {
                return "";
            }

            string filterExpressionTemplate = GetFilterExpressionTemplate(filterExpression.Type,
                filterExpression.Operation, filterExpression.FilterValue);

            return ConvertFilterExpression(filterExpression.Field, filterExpressionTemplate,
                filterExpression.FilterValue);
        }

        /// <summary>
        /// Two-input operations, such as ranges, on Value filters pick a one-sided template when
        /// only one bound is given: only the first bound uses ValueFilterExpressionFirstValue, and
        /// only the second uses ValueFilterExpressionSecondValue. Both or neither use
        /// ValueFilterExpression. Field filters always use FieldFilterExpression, and other types
        /// get "".
        /// </summary>
        private string GetFilterExpressionTemplate(QueryFilterType type, QueryOperation operation, FilterValue filterValue)
        {
            string filterExpressionTemplate = "";

            if (operation.InputCount == 2)
            {
                if (type == QueryFilterType.Value)
                {
                    if (!filterValue.IsFirstValueEmpty && filterValue.IsSecondValueEmpty)
                    {
                        filterExpressionTemplate = operation.ValueFilterExpressionFirstValue;
                    }
                    else if (filterValue.IsFirstValueEmpty && !filterValue.IsSecondValueEmpty)
                    {
                        filterExpressionTemplate = operation.ValueFilterExpressionSecondValue;
                    }
                    else
                    {
                        filterExpressionTemplate = operation.ValueFilterExpression;
                    }
                }
                else if (type == QueryFilterType.Field)
                {
                    filterExpressionTemplate = operation.FieldFilterExpression;
                }
            }
            else
            {
                if (type == QueryFilterType.Value)
                {
                    filterExpressionTemplate = operation.ValueFilterExpression;
                }
                else if (type == QueryFilterType.Field)
                {
                    filterExpressionTemplate = operation.FieldFilterExpression;
                }
            }

            return filterExpressionTemplate;
        }

        /// <summary>
        /// Fills the template placeholders. {0} is the field expression adjusted by the database
        /// and with its prefix applied. {1} is a compared field's expression, or Value1 as text.
        /// {2} and {3} are the bare parameter names for Value1 and Value2. {7} is a separately
        /// generated Value2 parameter. {value1} and {value2} are the "@"-prefixed names.
        /// Placeholders without data become "", and a null template yields "".
        /// </summary>
        private string ConvertFilterExpression(TemplateField field, string expression, FilterValue filterValue)
        {
            string convertedFieldExpression = Engine.Environment.Database.AdjustExpression(field.SourceExpression, true);

            // A null from AdjustExpression means the field has no usable source expression, so the
            // whole condition is dropped.
            if (convertedFieldExpression == null)
            {
                return "";
            }

            var convertedExpression = GetBgRegex().Replace(convertedFieldExpression, field.Prefix);

            string convertedVal1 = "";
            string generatedParameterName1 = "";
            string generatedParameterName2 = "";
            string convertedVal2 = "";

            // With no filter value, every value placeholder below is replaced by an empty string.
            if (filterValue != null)
            {
                if (filterValue.Type == QueryFilterType.Field)
                {
                    if (filterValue.Value1 is TemplateField)
                    {
                        TemplateField filterField = (TemplateField)filterValue.Value1;
                        convertedVal1 = GetBgRegex().Replace(((TemplateField)filterValue.Value1).SourceExpression,
                            filterField.Prefix);
                    }
                    else
                    {
                        convertedVal1 = filterValue.Value1.ToString();
                    }
                }

                if (filterValue.Type == QueryFilterType.Value)
                {
                    generatedParameterName1 = QuerySqlGenerator.GenerateSqlParameter(filterValue.Value1);
                }

                if (filterValue.Type == QueryFilterType.Value && filterValue.ValueCount == 2)
                {
                    generatedParameterName2 = QuerySqlGenerator.GenerateSqlParameter(filterValue.Value2);
                }

                if (filterValue.Type == QueryFilterType.Value && filterValue.ValueCount == 2)
                {
                    // This is a second GenerateSqlParameter call for Value2, so {7} gets its own
                    // name, distinct from the one used for {3}.
                    convertedVal2 = QuerySqlGenerator.GenerateSqlParameter(filterValue.Value2);
                }
            }

            if (expression == null)
            {
                expression = "";
            }
            else
            {
                // Replacements run in this fixed order and ignore letter case. {2} and {value1}
                // carry the same parameter name, with and without the "@".
                var regex1 = new Regex(@"\{0\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex1.Replace(expression, convertedExpression);

                var regex2 = new Regex(@"\{1\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex2.Replace(expression, convertedVal1);

                var regex3 = new Regex(@"\{2\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex3.Replace(expression, generatedParameterName1);

                var regex4 = new Regex(@"\{3\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex4.Replace(expression, generatedParameterName2);

                var regex5 = new Regex(@"\{7\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex5.Replace(expression, convertedVal2);

                var regex6 = new Regex(@"\{value1\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex6.Replace(expression, "@" + generatedParameterName1);

                var regex7 = new Regex(@"\{value2\}", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                expression = regex7.Replace(expression, "@" + generatedParameterName2);
            }

            return expression;
        }

        /// <summary>
        /// Splits Engine.Filters into groups, and each Union-marked filter starts a new group as
        /// its first member. Example: A, B, U, C gives [A, B] and [U, C]. If the first filter is a
        /// Union, the first group is empty. Without any Union filter the result is an empty list.
        /// </summary>
        internal List<TemplateFilterCollection> GenerateUnions()
        {
            List<TemplateFilterCollection> unions = new List<TemplateFilterCollection>();

            TemplateFilterCollection filters = new TemplateFilterCollection();
            foreach (FilterExpression filterExpression in Engine.Filters)
            {
                if (filterExpression.LogicalOperation == QueryLogicalOperation.Union)
                {
                    unions.Add(filters);
                    filters = new TemplateFilterCollection();
                }

                filters.Add(filterExpression);
            }

            // After at least one Union the current group holds at least the Union filter itself,
            // so the last group is added whenever any union exists.
            if (unions.Count > 0 && filters.Count > 0)
            {
                unions.Add(filters);
            }

            return unions;
        }

        /// <summary>
        /// Формирует строку запроса на основании объединений в запросах к базам данных.
        /// </summary>
        /// <param name="prefix">Начало запроса, добавляемое перед каждой частью объединения, кроме первой.</param>
        /// <param name="groupString">Группировка</param>
        /// <param name="unionAll">Не используется.</param>
        /// <param name="prefixFirst">Начало запроса для первой части объединения; если не задано, используется prefix.</param>
        /// <returns>Части запроса, соединенные оператором UNION.</returns>
        public string GenerateUnionString(string prefix, string groupString, bool unionAll = false, string prefixFirst = null)
        {
            // Without prefixFirst, every part starts with the same prefix.
            if (prefixFirst == null)
            {
                prefixFirst = prefix;
            }

            List<TemplateFilterCollection> unions = GenerateUnions();
            List<string> unionsResult = new List<string>();

            bool isFirst = true;
            foreach (TemplateFilterCollection unionFilterCollection in unions)
            {
                StringBuilder unionResult = new StringBuilder();

                if (isFirst)
                {
                    unionResult.Append(prefixFirst);
                    isFirst = false;
                }
                else
                {
                    unionResult.Append(prefix);
                }

                // Each part repeats the default filters, quick filters, text search and group
                // filter, and adds its own group of user filters after WHERE.
                string unionFilterString = Generate(Engine.DefaultFilters, unionFilterCollection, Engine.QuickFilter);

                unionResult.Append(unionFilterString);
                unionResult.Append(groupString);

                unionsResult.Add(unionResult.ToString());
            }


            // No space is inserted before UNION, so the end of each part (groupString, or the
            // newline from the filter text) separates it from the keyword.
            return string.Join("UNION" + System.Environment.NewLine, unionsResult);
        }

        /// <summary>
        /// Выводит условие фильтрации с учетом объединений.
        /// </summary>
        /// <returns>Условие фильтрации, перемежаемое операторами OR: WHERE (a AND b) OR (c AND d).</returns>
        public string GenerateConvertedUnionExpression()
        {
            // Each group is generated without WHERE and wrapped in brackets, and the groups are
            // joined with OR. Example: default "d" with groups "a AND b" and "c" gives "WHERE ((d)
            // AND (a AND b)\n) OR ((d) AND (c)\n)". With no unions the result is the keyword
            // alone.
            List<TemplateFilterCollection> unions = GenerateUnions();

            List<string> resultUnions = new List<string>();

            foreach (TemplateFilterCollection union in unions)
            {
                StringBuilder unionResult = new StringBuilder();

                string unionFilterString = Generate(Engine.DefaultFilters, union, Engine.QuickFilter, false);

                unionResult.Append("(").Append(unionFilterString).Append(")");

                resultUnions.Add(unionResult.ToString());
            }

            return keywordWhere + string.Join(" OR ", resultUnions);
        }
    }
}
