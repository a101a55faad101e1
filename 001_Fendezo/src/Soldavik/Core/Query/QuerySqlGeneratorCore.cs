/*
 * Builds SQL text for a QueryEngineCore from its selects, joins, filters, groups, sorts, summaries
 * and limits. Each clause is built the first time its property is read and kept in a private
 * field; Clear empties these clause caches, and the sentence-assembling GenerateSqlSentence
 * overload calls Clear on every run. A sentence is normally SELECT, FROM, WHERE, GROUP BY, ORDER
 * BY and limit text joined in that order. When the FilterSqlGenerator reports unions, the select
 * and from text go to it to build a union form instead. Filter values become named DbParameters in
 * a lazily created list that starts with nine date presets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Fendezo.Soldavik.Core.Orm;
using MySql.Data.MySqlClient;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Derived generators can replace the virtual members: join template generation, the WHERE
    /// switch, limit text, sort terms, parameter creation and the sentence builders.
    /// </summary>
    public class QuerySqlGeneratorCore
    {
        protected const string SelectSentencePrefix = "SELECT ";

        private QueryEngineCore engine;

        private FilterSqlGenerator filterSqlGenerator;

        public QueryEngineCore Engine
        {
            get { return engine; }
        }

        /// <summary>
        /// FromString reads this flag only when it first builds its text, so a change takes effect
        /// only once Clear has reset the cached FROM clause.
        /// </summary>
        public bool IsSummaryMode { get; set; }

        public FilterSqlGenerator FilterSqlGenerator
        {
            get { return filterSqlGenerator; }
        }

        public QuerySqlGeneratorCore(QueryEngineCore engine)
        {
            this.engine = engine;
            // The filter generator is handed this instance; WHERE text, IN and equality
            // expressions, and union handling are all delegated to it.
            this.filterSqlGenerator = new FilterSqlGenerator(this);

            IsSummaryMode = false;
        }

        #region Select

        private string selectString;

        public string SelectString
        {
            get
            {
                if (selectString == null)
                {
                    selectString = Generate(engine.Selects);
                }
                return selectString;
            }
        }

        /// <summary>
        /// Each field becomes "expression AS key"; the terms are joined with ", " after the SELECT
        /// prefix, and the clause ends with a newline.
        /// </summary>
        private string Generate(TemplateFieldsCollection fields)
        {
            List<string> stringBuilder = new List<string>();

            foreach (TemplateField item in fields)
            {
                stringBuilder.Add(Generate(item));
            }

            return SelectSentencePrefix + string.Join(", ", stringBuilder.ToArray()) + "\n";
        }

        private string Generate(TemplateField item)
        {
            // Regex matches in the source expression are replaced with the field's prefix first,
            // and only then does the database get to adjust the expression.
            string adjustedExpression = GetBgRegex().Replace(item.SourceExpression, item.Prefix);
            adjustedExpression = this.Engine.Environment.Database.AdjustExpression(adjustedExpression, true);
            return string.Format("{0} AS {1}", adjustedExpression, item.Key);
        }

        protected static Regex GetBgRegex()
        {
            return AbstractSqlGenerator.GetBgRegex();
        }

        protected static Regex GetBcRegex()
        {
            return AbstractSqlGenerator.GetBcRegex();
        }
        #endregion

        #region Summary Select

        private string summarySelectString;

        public string SummarySelectString
        {
            get
            {
                if (summarySelectString == null)
                {
                    summarySelectString = GenerateSummarySelect();
                }
                return summarySelectString;
            }
        }

        /// <summary>
        /// With both flags false, the result is COUNT(*) plus each summary aggregate. With only
        /// notUseSummaryInUnions set, it is the key field plus the plain summary fields, which are
        /// the rows for a union. With both set, it is COUNT(*) plus aggregates over those columns
        /// read back from a derived table. With only fromResult set, it is SUM(COUNT) plus
        /// aggregates over the "_SUM" columns.
        /// </summary>
        public string GenerateSummarySelect(bool fromResult = false, bool notUseSummaryInUnions = false)
        {
            List<string> stringBuilder = new List<string>();

            if (fromResult)
            {
                if (notUseSummaryInUnions)
                {
                    stringBuilder.Add("COUNT(*) AS COUNT");
                }
                else
                {
                    stringBuilder.Add("SUM(COUNT) AS COUNT");
                }
            }
            else
            {
                if (notUseSummaryInUnions)
                {
                    stringBuilder.Add(Generate(engine.KeyField));
                }
                else
                {
                    stringBuilder.Add("COUNT(*) AS COUNT");
                }
            }

            foreach (SummaryItem item in engine.Summary.OriginalList)
            {
                // This branch runs only for the inner union select, where fields stay unaggregated
                // so the outer query can aggregate them.
                if (!(fromResult) & notUseSummaryInUnions)
                {
                    stringBuilder.Add(Generate(item.Field));
                }
                else
                {
                    stringBuilder.Add(Generate(item, fromResult, notUseSummaryInUnions));
                }
            }

            return SelectSentencePrefix + string.Join(", ", stringBuilder.ToArray()) + "\n";
        }

        /// <summary>
        /// When fromResult is set, the aggregate reads a column of an earlier result rather than
        /// the source expression. For a Max item whose field key is PRICE, with
        /// notUseSummaryInUnions false, this gives "MAX(PRICE_SUM) AS &lt;item key&gt;_SUM".
        /// </summary>
        private string Generate(SummaryItem item, bool fromResult = false, bool notUseSummaryInUnions = false)
        {
            Regex regex = GetBgRegex();
            string value = item.Field.SourceExpression;

            if (fromResult)
            {
                if (notUseSummaryInUnions)
                {
                    value = item.Field.Key;
                }
                else
                {
                    value = item.Field.Key + "_SUM";
                }
            }

            string replacedValue = regex.Replace(value, item.Field.Prefix);
            // A summary type other than Average, Max, Min or Sum leaves the expression without an
            // aggregate function.
            if (item.SummaryType == QuerySummaryType.Average)
            {
                replacedValue = "AVG(" + replacedValue + ")";
            }
            else if (item.SummaryType == QuerySummaryType.Max)
            {
                replacedValue = "MAX(" + replacedValue + ")";
            }
            else if (item.SummaryType == QuerySummaryType.Min)
            {
                replacedValue = "MIN(" + replacedValue + ")";
            }
            else if (item.SummaryType == QuerySummaryType.Sum)
            {
                replacedValue = "SUM(" + replacedValue + ")";
            }
            // The alias uses the summary item's key, while fromResult reads use the field's key.
            replacedValue = replacedValue + " AS " + item.Key + "_SUM";

            return replacedValue;
        }

        #endregion

        #region GroupSummary Select

        private string groupSummarySelectString;

        public string GroupSummarySelectString
        {
            get
            {
                if (groupSummarySelectString == null)
                {
                    groupSummarySelectString = GenerateGroupSummarySelect();
                }
                return groupSummarySelectString;
            }
        }

        /// <summary>
        /// The columns are group fields, group-header fields, sort and default-sort fields,
        /// COUNT(*), and then the summaries. Repeated text is added only once.
        /// </summary>
        private string GenerateGroupSummarySelect()
        {
            // Duplicates are found by exact string equality of the generated "expression AS key"
            // text.
            Action<string, List<string>> addSelect =
                new Action<string, List<string>>((string value, List<string> list) =>
                {
                    if (!list.Any(item => item == value))
                    {
                        list.Add(value);
                    }
                }
            );

            List<string> stringBuilder = new List<string>();

            foreach (GroupItem item in engine.Groups)
            {
                addSelect(Generate(item.Field), stringBuilder);
            }

            foreach (GroupHeaderItem item in engine.GroupHeaders)
            {
                addSelect(Generate(item.Field), stringBuilder);
            }

            foreach (SortItem item in engine.Sort)
            {
                // When only sums are shown, sort fields that are group results are left out of the
                // select list.
                if (!engine.CurrentSetting.ShowOnlySums || item.Field == null || !item.Field.IsGroupResult)
                {
                    addSelect(Generate(item.Field), stringBuilder);
                }
            }

            foreach (SortItem item in engine.DefaultSort)
            {
                if (!engine.CurrentSetting.ShowOnlySums || item.Field == null || !item.Field.IsGroupResult)
                {
                    addSelect(Generate(item.Field), stringBuilder);
                }
            }

            // COUNT(*) bypasses the duplicate check and always lands between the key columns and
            // the summaries.
            stringBuilder.Add("COUNT(*) AS COUNT");

            foreach (SummaryItem item in engine.Summary)
            {
                addSelect(Generate(item), stringBuilder);
            }

            return SelectSentencePrefix + string.Join(", ", stringBuilder.ToArray()) + "\n";
        }
        #endregion

        #region From

        private string fromString;

        public string FromString
        {
            get
            {
                if (fromString == null)
                {
                    if (IsSummaryMode)
                    {
                        fromString = Generate(engine.SummaryJoins);
                    }
                    else
                    {
                        fromString = Generate(engine.Joins);
                    }
                }
                return fromString;
            }
        }

        /// <summary>
        /// A collection without a parent is the root: it writes "FROM " and only its first
        /// template, whose nested joins come out through recursion. A child collection writes every
        /// template in turn. A null collection yields an empty string.
        /// </summary>
        protected string Generate(JoinsCollection joins)
        {
            string stringBuilder = "";

            if (joins != null)
            {
                if (joins.Parent == null)
                {
                    stringBuilder = "FROM ";
                    stringBuilder += Generate(joins[0]);
                }
                else
                {
                    foreach (QueryTemplateCore item in joins)
                    {
                        stringBuilder += Generate(item);
                    }
                }
            }
            return stringBuilder;
        }

        /// <summary>
        /// A root template emits its FROM expression. A child emits LEFT JOIN or JOIN, then its
        /// FROM expression, then ON with its join expression.
        /// </summary>
        protected virtual string Generate(QueryTemplateCore item)
        {
            string from = "";
            if (item.Parent == null)
            {
                from = from + GetBgRegex().Replace(item.FromExpression, item.Prefix) + "\n";
            }
            else
            {
                if (item.JoinType == QueryJoinType.Left)
                {
                    from = " LEFT JOIN ";
                }
                else
                {
                    from = " JOIN ";
                }

                string joinExpression = GetBgRegex().Replace(item.JoinExpression, item.Prefix);

                string parentPrefix = "";
                if (item.Parent != null && item.Parent.Prefix != null)
                {
                    parentPrefix = item.Parent.Prefix;
                }

                // References matched by the second regex are bound to the parent's prefix, or to
                // an empty string when the parent has no prefix.
                joinExpression = GetBcRegex().Replace(joinExpression, parentPrefix);

                from = from + GetBgRegex().Replace(item.FromExpression, item.Prefix) + " ON " + joinExpression + "\n";
            }

            // The engine is assigned and Joins reset before Joins is read again, so the nested
            // joins are generated recursively from whatever Joins then holds.
            item.CurrentEngine = Engine;
            item.Joins = null;
            from = from + Generate(item.Joins);
            return from;
        }
        #endregion

        #region Where

        private string whereString;

        /// <summary>
        /// When a subclass returns false, whereString stays null, and string concatenation treats
        /// null as empty, so the sentence has no WHERE part.
        /// </summary>
        protected virtual bool MustGenerateWhereString
        { get { return true; } }
        public string WhereString
        {
            get
            {
                if (whereString == null && MustGenerateWhereString)
                {
                    whereString = filterSqlGenerator.Generate();
                }
                return whereString;
            }
        }
        #endregion

        #region Limit

        private string limitString;

        public string LimitString
        {
            get
            {
                if (limitString == null)
                {
                    limitString = GenerateLimitString();
                }
                return limitString;
            }
        }

        /// <summary>
        /// Returns empty text when all records are selected or when Limit is 0. A positive
        /// CustomLimit on the result wins over paging. Otherwise a LimitFirstRecord other than 0 or
        /// int.MaxValue becomes the offset.
        /// </summary>
        protected virtual string GenerateLimitString()
        {
            int limit = 0;
            // The offset stays int.MaxValue unless a real first record is set, and that value is
            // passed on to the database's GenerateLimitString.
            int offset = int.MaxValue;

            if (Engine.SelectAllRecords == 1)
            {
                return "";
            }

            if (Engine.Limit == 0) return "";
            if (Engine.Result != null && Engine.Result.CustomLimit > 0)
            {
                limit = Engine.Result.CustomLimit;
            }
            else if (Engine.LimitFirstRecord == 0 || Engine.LimitFirstRecord == int.MaxValue)
            {
                limit = Engine.Limit;
            }
            else
            {
                // For example, LimitFirstRecord 40 and Limit 20 call GenerateLimitString(20, 40).
                offset = Engine.LimitFirstRecord;
                limit = Engine.Limit;
            }

            return Engine.Environment.Database.GenerateLimitString(limit, offset);
        }
        #endregion

        #region QuickSearch

        private string quickSearchString;

        public string QuickSearchString
        {
            get
            {
                if (quickSearchString == null)
                {
                    return new TextSearchSqlGenerator(this).Generate();
                }
                return quickSearchString;
            }
        }
        #endregion

        #region Group filter

        public TemplateFilterCollection GroupFilter { get; set; }

        #endregion

        #region Sql parameters

        internal string GenerateSqlParameter(object value)
        {
            string parameterName = "value" + (SqlParameters.Count.ToString()).Trim();

            // For a date filter value, its Date is bound rather than the wrapper object.
            if (value is DateTimeFilterValue dateTimeFilterValue)
            {
                SqlParameters.Add(GetSqlParameter("@" + parameterName, dateTimeFilterValue?.Date));
            }
            else
            {
                SqlParameters.Add(GetSqlParameter("@" + parameterName, value));
            }

            return parameterName;
        }
        #endregion

        #region Sort

        private string sortString;

        public string SortString
        {
            get
            {
                if (sortString == null)
                {
                    sortString = Generate(engine.DefaultSort, engine.Groups, engine.Sort);
                }
                return sortString;
            }
        }

        /// <summary>
        /// Default sort items always come first, with their direction passed through GetSortType.
        /// If no term is produced, the key field ascending is used, so the ORDER BY clause is never
        /// empty.
        /// </summary>
        protected string Generate(TemplateSortCollection defaultSort, TemplateGroupCollection group, TemplateSortCollection sort)
        {
            List<string> stringBuilder = new List<string>();

            foreach (SortItem item in defaultSort.OriginalList)
            {
                stringBuilder.Add(GenerateSort(item.Field, GetSortType(item.SortType)));
            }

            IEnumerable<SortItem> applicableItems = sort.OriginalList;
            // In the grouped summary query only sort keys that are group or group-header columns
            // are kept, since other columns are not in its select list. In a grouped query the
            // sort keys must match an engine column.
            if (isFromGroupSummary)
            {
                applicableItems = applicableItems.Where(item =>
                    engine.Groups.Any(column => column.Key == item.Key) ||
                    engine.GroupHeaders.Any(column => column.Key == item.Key));
            }
            else if (group.Count > 0)
            {
                applicableItems = applicableItems.Where(item => engine.Columns.Any(column => column.Key == item.Key));
            }

            foreach (var item in applicableItems)
            {
                // A sort on a group-result field is written with its result field name, by turning
                // on union mode just for that term. The finally block restores the previous mode
                // even if generation throws.
                bool oldUnions = isUnionMode;

                try
                {
                    if (item.Field != null && item.Field.IsGroupResult)
                    {
                        isUnionMode = true;
                    }

                    stringBuilder.Add(GenerateSort(item.Field, this.GetSortType(item.SortType)));
                }
                finally
                {
                    isUnionMode = oldUnions;
                }
            }

            if (stringBuilder.Count == 0)
            {
                stringBuilder.Add(GenerateSort(engine.KeyField, GetSortType(QuerySortType.Ascending)));
            }

            return "ORDER BY " + string.Join(", ", stringBuilder.ToArray()) + "\n";
        }

        /// <summary>
        /// When the last records are loaded, every direction is flipped, so for example an
        /// ascending sort is emitted as DESC.
        /// </summary>
        private QuerySortType GetSortType(QuerySortType sortType)
        {
            QuerySortType newSortMode = sortType;

            if (engine.LoadRecordsType == LoadRecordsType.LastRecords)
            {
                if (sortType == QuerySortType.Ascending)
                {
                    newSortMode = QuerySortType.Descending;
                }
                else
                {
                    newSortMode = QuerySortType.Ascending;
                }
            }

            return newSortMode;
        }

        protected virtual string GenerateSort(TemplateField item, QuerySortType sortType)
        {
            string sortTypeExpression = "ASC";
            if (sortType == QuerySortType.Descending)
            {
                sortTypeExpression = "DESC";
            }

            // In union mode the sort refers to the result column name; otherwise it refers to the
            // source expression.
            if (isUnionMode)
            {
                return GetBgRegex().Replace(item.ResultFieldName, item.Prefix) + " " + sortTypeExpression;
            }
            else
            {
                return GetBgRegex().Replace(item.SourceExpression, item.Prefix) + " " + sortTypeExpression;
            }

        }
        #endregion

        #region Group

        private string groupString;

        public string GroupString
        {
            get
            {
                if (groupString == null)
                {
                    groupString = Generate(engine.Groups);
                }
                return groupString;
            }
        }

        /// <summary>
        /// Group terms are the prefixed source expressions, without an alias or database
        /// adjustment.
        /// </summary>
        private string Generate(TemplateGroupCollection group)
        {
            List<string> stringBuilder = new List<string>();

            foreach (GroupItem item in group)
            {
                stringBuilder.Add(GenerateGroup(item.Field));
            }

            return "GROUP BY " + string.Join(", ", stringBuilder.ToArray()) + "\n";

        }

        private string GenerateGroup(TemplateField item)
        {
            return GetBgRegex().Replace(item.SourceExpression, item.Prefix);
        }
        #endregion

        #region Functions

        /// <summary>
        /// The getter creates and seeds the list on first use. The setter can swap it, and later
        /// GenerateSqlParameter names then count from the new list's size.
        /// </summary>
        public DbParametersList SqlParameters
        {
            get
            {
                if (sqlParameters == null)
                {
                    CreateSqlParameters();
                }
                return sqlParameters;
            }
            set
            {
                sqlParameters = value;
            }
        }

        /// <summary>
        /// The base creates MySqlParameter. Everything else in this class works with it through
        /// DbParameter.
        /// </summary>
        protected virtual DbParameter GetSqlParameter(string parameterName, object parameterValue)
        {
            return new MySqlParameter(parameterName, parameterValue);
        }

        /// <summary>
        /// Every preset is computed from DateTime.Today when the list is created, so the values
        /// stay fixed for the life of the list.
        /// </summary>
        private void CreateSqlParameters()
        {
            sqlParameters = new DbParametersList();
            sqlParameters.Add(GetSqlParameter("@dateToday", DateTime.Today));

            // This is the first of the current month moved back one month, which is the first day
            // of the previous month.
            sqlParameters.Add(GetSqlParameter("@lastMonth1", new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1)));


            // Subtracting the day of month from today gives the last day of the previous month.
            // For example, on the 15th, subtracting 15 days lands on that day. Several of the
            // other presets start from it.
            sqlParameters.Add(GetSqlParameter("@lastMonth2", DateTime.Today.AddDays(-(DateTime.Today.Day))));
            // These are the first and last days of the previous calendar year.
            sqlParameters.Add(GetSqlParameter("@lastYear1", new DateTime(DateTime.Today.Year - 1, 1, 1)));
            sqlParameters.Add(GetSqlParameter("@lastYear2", new DateTime(DateTime.Today.Year - 1, 12, 31)));
            // Stepping back to the previous month's last day and adding one day gives the first of
            // the current month. Adding a month to that gives the first of the next month.
            sqlParameters.Add(GetSqlParameter("@thisMonth1", DateTime.Today.AddDays(-(DateTime.Today.Day)).AddDays(1)));
            sqlParameters.Add(GetSqlParameter("@thisMonth2", DateTime.Today.AddDays(-(DateTime.Today.Day)).AddDays(1).AddMonths(1)));
            sqlParameters.Add(GetSqlParameter("@thisYear1", DateTime.Today.AddDays(-(DateTime.Today.Day)).AddMonths(-DateTime.Today.Month).AddDays(1).AddMonths(1)));
            // This is the last day of the current calendar year.
            sqlParameters.Add(GetSqlParameter("@thisYear2", new DateTime(DateTime.Today.Year, 12, 31)));
        }

        private DbParametersList sqlParameters;

        private string sqlSentenceString;

        /// <summary>
        /// While set, GenerateSort writes result field names instead of source expressions.
        /// </summary>
        protected bool isUnionMode = false;

        public string SqlSentenceString
        {
            get
            {
                if (sqlSentenceString == null)
                {
                    sqlSentenceString = GenerateSqlSentence();
                }
                return sqlSentenceString;
            }
            set { sqlSentenceString = value; }
        }

        public virtual string GenerateSqlSentence()
        {
			// A group expression on the template, when not blank, is wrapped as " GROUP BY ... ".
			// A missing engine or template gives an empty one.
			string groupExpression = this.engine?.QueryTemplateCore?.GroupExpression ?? "";
			if (!string.IsNullOrWhiteSpace(groupExpression))
				groupExpression = " GROUP BY " + groupExpression + " ";
            return GenerateSqlSentence(this.SelectString, this.FromString, this.WhereString, groupExpression, this.SortString, this.LimitString, true);
        }

        /// <summary>
        /// Clear runs after the arguments have already been evaluated, so the strings passed in
        /// survive while the cached clauses are emptied. Later property reads then rebuild them,
        /// for example without the group-summary sort filter.
        /// </summary>
        public virtual string GenerateSqlSentence(string selectString, string fromString, string whereString, string groupString, string sortString = "", string limitString = "", bool createUnions = false, bool ignoreUnions = false, bool ignoreSorts = false)
        {
            Clear();
            string result;

            // Without unions, or when unions are ignored, the parts are simply concatenated in the
            // order given.
            if (!(filterSqlGenerator.HasUnions) | ignoreUnions)
            {
                return (selectString + fromString + whereString + groupString + sortString + limitString);
            }
            else
            {
                // When building unions, the sortString argument is not used: sorts are regenerated
                // in union mode so that they name result columns. The filter generator supplies
                // its own WHERE text inside the union.
                if (createUnions)
                {
                    string sorts = "";
                    if (!ignoreSorts)
                    {
                        isUnionMode = true;
                        sorts = Generate(engine.DefaultSort, engine.Groups, engine.Sort);
                        isUnionMode = false;
                    }

                    result = filterSqlGenerator.GenerateUnionString(selectString + fromString, groupString, ignoreSorts) + sorts + limitString;
                }
                else
                {
                    // Without union creation, the WHERE text passed in is replaced by the filter
                    // generator's converted union expression.
                    whereString = filterSqlGenerator.GenerateConvertedUnionExpression();

                    result = selectString + fromString + whereString + groupString + sortString + limitString;
                }
                return result;
            }
        }

        /// <summary>
        /// Strings are IEnumerable too, so they are excluded and treated as single values. Lists
        /// become an IN expression and anything else becomes an equality. A limit of 3 appends "
        /// LIMIT 3". Unions are ignored, so the sentence is a plain concatenation.
        /// </summary>
        public string GenerateFieldEqualsSentence(TemplateField field, object fieldValue, int limit = 0)
        {
            string where;

            string limitString = "";
            if (limit > 0)
            {
                limitString = " LIMIT " + limit;
            }


            if ((fieldValue is IEnumerable) && !(fieldValue is string))
            {
                where = "WHERE " + filterSqlGenerator.GenerateInExpression(field, fieldValue as IEnumerable, true) + "\n";
            }
            else
            {
                FilterExpression filterExpression = new FilterExpression(null, field, "=", new FilterValue(fieldValue));
                where = "WHERE " + filterSqlGenerator.GenerateExpression(filterExpression, true) + "\n";
            }

            return GenerateSqlSentence(SelectString, FromString, where, "", SortString, limitString, false, true);
        }

        /// <summary>
        /// Looks up rows by the engine's key field; a collection of key values gives an IN lookup
        /// with no limit.
        /// </summary>
        public string GenerateKeyFieldSentence(object keyFieldValue)
        {
            return GenerateFieldEqualsSentence(engine.KeyField, keyFieldValue);
        }

        private string sqlSummarySentenceString;

        public string SqlSummarySentenceString
        {
            get
            {
                if (sqlSummarySentenceString == null)
                {
                    sqlSummarySentenceString = GenerateSqlSummarySentence();
                }
                return sqlSummarySentenceString;

            }
            set
            {
                sqlSummarySentenceString = value;
            }
        }

        /// <summary>
        /// With unions, the inner union selects raw key and summary fields without sorts. An outer
        /// SELECT then counts and aggregates over the derived table aliased "result".
        /// </summary>
        protected virtual string GenerateSqlSummarySentence()
        {
            if (filterSqlGenerator.HasUnions)
            {
                string select = GenerateSummarySelect(true, true);
                string from = GenerateSqlSentence(GenerateSummarySelect(false, true), FromString, WhereString, "", "", "", createUnions: true, ignoreSorts: true);

                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine(select);
                stringBuilder.AppendLine("FROM (");
                stringBuilder.AppendLine(from);
                stringBuilder.AppendLine(") result");

                return stringBuilder.ToString();
            }
            else
            {
                return GenerateSqlSentence(SummarySelectString, FromString, WhereString, "");
            }
        }

        private string sqlGroupSummarySentenceString;
        /// <summary>
        /// While true, sort generation keeps only group and group-header keys. It is set only for
        /// the group summary sentence.
        /// </summary>
        private bool isFromGroupSummary;

        public string SqlGroupSummarySentenceString
        {
            get
            {
                if (sqlGroupSummarySentenceString == null)
                {
                    sqlGroupSummarySentenceString = GenerateSqlGroupSummarySentence();
                }
                return sqlGroupSummarySentenceString;
            }
            set { sqlGroupSummarySentenceString = value; }
        }

        private string GenerateSqlGroupSummarySentence()
        {
            try
            {
                //This is a workaround to fix sorting with group columns and summaries at the same time
                isFromGroupSummary = true;
                // The flag must already be set when SortString is read in this argument list, and
                // the finally block clears it even on failure.
                return GenerateSqlSentence(GroupSummarySelectString, this.FromString, this.WhereString, this.GroupString, SortString, this.LimitString);
            }
            finally
            {
                isFromGroupSummary = false;
            }
        }

        /// <summary>
        /// Only clause caches are reset. The three sentence caches and the parameter list keep
        /// their values.
        /// </summary>
        public void Clear()
        {
            selectString = null;
            limitString = null;
            summarySelectString = null;
            groupSummarySelectString = null;
            fromString = null;
            whereString = null;
            sortString = null;
            groupString = null;
            quickSearchString = null;
        }

        /// <summary>
        /// Selects only the key field with the current FROM and WHERE, ignoring unions, and with no
        /// sort or limit.
        /// </summary>
        public string GenerateSelectKeySqlSentence()
        {
            string selectKey = SelectSentencePrefix + Generate(engine.KeyField) + "\n";
            return GenerateSqlSentence(selectKey, this.FromString, this.WhereString, "", createUnions: false, ignoreUnions: true);
        }


        #endregion
    }
}
