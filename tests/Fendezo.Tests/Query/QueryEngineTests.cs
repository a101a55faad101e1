/*
 * Runs a two-table query template, orders with a left-joined customer, through QueryEngineCore
 * against the database of OrmTestEnvironment. It checks both the SQL the generator writes and the
 * rows, counts and sums that come back. The constructor installs the application and a
 * QueryManagerCore on the environment, then recreates and fills both tables, so each test starts
 * from the same six orders; Dispose disconnects and clears the application. Each test gets an
 * engine from NewEngine, adds filters, sort, groups or summaries, and then generates or executes.
 * Settings and a query report are also taken to XML and read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Reports.QueryReport;
using Fendezo.Soldavik.Core.TableData;
using Fendezo.Tests.Orm;
using Xunit;

namespace Fendezo.Tests.Query
{
    /// <summary>
    /// A query template over two ORM tables (orders joined to their customers) run by
    /// QueryEngineCore against the MariaDB server of OrmTestEnvironment: the SQL that
    /// QuerySqlGeneratorCore and FilterSqlGenerator write, and the rows it returns.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class QueryEngineTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// environment and a freshly filled pair of tables.
        /// </summary>
        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();

        /// <summary>
        /// The environment gets its application before the static Initialize is handed the
        /// environment; the QueryManagerCore set next is read by the report and settings tests.
        /// </summary>
        public QueryEngineTests()
        {
            environment.Application = new FendezoApplication(environment);
            FendezoApplication.Initialize(environment);
            environment.QueryManager = new QueryManagerCore(environment);
            Database database = environment.Database;
            // Dropping and recreating both tables means every test starts from the same six
            // orders, whatever an earlier test left behind.
            database.Execute("DROP TABLE IF EXISTS query_order");
            database.Execute("DROP TABLE IF EXISTS query_customer");
            database.Execute("CREATE TABLE query_customer (Id INT PRIMARY KEY, Name VARCHAR(40))");
            database.Execute("CREATE TABLE query_order (Id INT PRIMARY KEY, Code VARCHAR(20), Amount DECIMAL(12,2), Created DATETIME NULL, Active TINYINT(1), CustomerId INT)");
            database.Execute("INSERT INTO query_customer VALUES (1, 'Alpha'), (2, 'Beta')");
            // Data every trace below uses: customers Alpha (orders 1, 3, 6) and Beta (orders 2, 4,
            // 5). Order 4 is the only inactive one and order 6 the only one with no Created value.
            // The active amounts are 10, 20, 60, 30 and 40.
            database.Execute("INSERT INTO query_order VALUES (1, 'A-1', 10, '2024-01-05', 1, 1), (2, 'A-2', 20, '2024-02-10', 1, 2), (3, 'A-3', 60, '2024-02-20', 1, 1), " +
                             "(4, 'A-4', 70, '2024-03-01', 0, 2), (5, 'A-5', 30, '2024-03-15', 1, 2), (6, 'A-6', 40, NULL, 1, 1)");
        }

        /// <summary>
        /// Undoes the constructor's static setup; the shared Collection name keeps xUnit from
        /// running this class in parallel with the other class that also calls
        /// FendezoApplication.Initialize.
        /// </summary>
        public void Dispose()
        {
            environment.Database.Disconnect();
            FendezoApplication.Initialize(null);
        }

        /// <summary>
        /// Template for every test: query_order is the root and query_customer a sub-template
        /// joined to it. The expected SQL shows how the markers resolve: &lt;&lt;BG&gt;&gt; becomes
        /// nothing in the root and 2 in the sub-template, giving o and c2; &lt;&lt;BC&gt;&gt; in
        /// the join takes the parent's o; and the sub-template's NAME field is reported as NAME2.
        /// </summary>
        private class OrderQuery : QueryTemplateCore
        {
            public OrderQuery()
            {
                QueryId = "query_order";
                // KeyField names the field that ExecuteByKeyField matches and that the LastRecords
                // load orders by, descending.
                KeyField = "ID";
                FromExpression = "query_order o<<BG>>";
                Fields.Add(new TemplateField("ID", "o<<BG>>.Id", QueryFieldType.Integer));
                Fields.Add(new TemplateField("CODE", "o<<BG>>.Code", QueryFieldType.String));
                Fields.Add(new TemplateField("AMOUNT", "o<<BG>>.Amount", QueryFieldType.Money));
                Fields.Add(new TemplateField("CREATED", "o<<BG>>.Created", QueryFieldType.DateTime));
                Fields.Add(new TemplateField("ACTIVE", "o<<BG>>.Active", QueryFieldType.Boolean));
                QueryTemplateCore customer = new QueryTemplateCore
                {
                    HeaderText = "Customer",
                    FromExpression = "query_customer c<<BG>>",
                    JoinExpression = "c<<BG>>.Id = o<<BC>>.CustomerId"
                };
                customer.Fields.Add(new TemplateField("NAME", "c<<BG>>.Name", QueryFieldType.String));
                Items.Add(customer);
                // Default columns of a new setting: CODE and the customer NAME, which appears
                // everywhere else as NAME2.
                DefaultColumns.Add(new ColumnItem(null, Fields["CODE"]));
                DefaultColumns.Add(new ColumnItem(null, customer.Fields["NAME"]));
                // Each result gets an OrmEntityRowQueryResult of OrderRow, read back as typed rows
                // in the LastRecords test.
                QueryResultCreator = () => new OrmEntityRowQueryResult<OrderRow>();
                // A system setting found again by its SystemGuid; its only filter keeps amounts of
                // at least 50, which together with the default Active filter leaves just A-3.
                QuerySettingCore big = new QuerySettingCore { Name = "Big", IsSystem = true, SystemGuid = "query_order.Big" };
                big.Columns.Add(new ColumnItem(big, Fields["CODE"]));
                big.Filters.Add(new FilterExpression(big, Fields["AMOUNT"], ">=", new FilterValue(50m)));
                Settings.Add(big);
            }

            /// <summary>
            /// Applied on top of every setting: ACTIVE with YES writes o.Active &lt;&gt; 0, either
            /// alone as the WHERE or bracketed and ANDed ahead of the user's filters.
            /// </summary>
            public override IEnumerable<FilterExpression> GetDefaultFilters()
            {
                yield return new FilterExpression(null, Fields["ACTIVE"], "YES", null);
            }
        }

        /// <summary>
        /// Typed row for the result creator; only Id is asserted.
        /// </summary>
        public class OrderRow : OrmEntityRowCore
        {
            public int Id { get; set; }
            public string Code { get; set; }
            public decimal Amount { get; set; }
        }

        /// <summary>
        /// Initialize runs before Limit is set; the default of 100 shows up as LIMIT 100 in the
        /// written SELECT.
        /// </summary>
        private QueryEngineCore NewEngine(int limit = 100)
        {
            QueryEngineCore engine = new QueryEngineCore(environment, new OrderQuery());
            engine.Initialize("test");
            engine.Limit = limit;
            return engine;
        }

        private static FilterExpression Filter(QueryEngineCore engine, string key, string operation, object value1, object value2 = null,
            QueryLogicalOperation logical = QueryLogicalOperation.And)
        {
            // Filters go on the engine's current setting and join the filter before them through
            // LogicalOperation, which is And unless given.
            return new FilterExpression(engine.CurrentSetting, engine.Fields[key], operation, new FilterValue(value1, value2)) { LogicalOperation = logical };
        }

        private static string[] Codes(DataRowCollection rows)
        {
            // Reads the CODE column in the order the rows came back.
            return rows.Cast<DataRow>().Select(row => (string)row["CODE"]).ToArray();
        }

        [Fact]
        public void WritesTheSelectWithJoinsFiltersSortAndLimitAndRunsIt()
        {
            QueryEngineCore engine = NewEngine();
            // Traced: the active rows with Code A-2 or an Amount of at least 50 are A-2 (20) and
            // A-3 (60); A-4 has 70 but is inactive. Sorting by Amount descending gives A-3, then
            // A-2.
            engine.Filters.Add(Filter(engine, "CODE", "=", "A-2"));
            engine.Filters.Add(Filter(engine, "AMOUNT", ">=", 50m, logical: QueryLogicalOperation.Or));
            engine.Sort.Add(new SortItem(engine.Fields["AMOUNT"], QuerySortType.Descending));

            QuerySqlGeneratorCore generator = engine.GetSqlGenerator();
            // The SELECT carries the key and AMOUNT besides the default columns and joins the
            // customer with LEFT JOIN. It brackets the default filter and the user's pair
            // separately, and names the user's values @value10 and @value11.
            Assert.Equal("SELECT o.Id AS ID, o.Code AS CODE, c2.Name AS NAME2, o.Amount AS AMOUNT\n" +
                         "FROM query_order o\n LEFT JOIN query_customer c2 ON c2.Id = o.CustomerId\n" +
                         "WHERE (o.Active <> 0) AND (o.Code = @value10 OR o.Amount >= @value11)\n" +
                         "ORDER BY o.Amount DESC\nLIMIT 100 ", generator.SqlSentenceString);
            Assert.Equal("A-2", generator.SqlParameters.First(p => p.ParameterName == "@value10").Value);

            // First starts the page at record 0.
            DataRowCollection rows = engine.Execute(LimitExecuteMode.First);
            Assert.Equal(new[] { "A-3", "A-2" }, Codes(rows));
            // A-3 belongs to customer 1 and A-2 to customer 2.
            Assert.Equal(new[] { "Alpha", "Beta" }, rows.Cast<DataRow>().Select(row => (string)row["NAME2"]));
        }

        [Fact]
        public void CountsAndSumsWithoutJoinsTheSummaryDoesNotNeed()
        {
            QueryEngineCore engine = NewEngine();
            engine.Summary.Add(new SummaryItem(engine.Fields["AMOUNT"], QuerySummaryType.Sum));

            QuerySqlGeneratorCore generator = engine.GetSqlGenerator();
            // In summary mode the SELECT leaves out the customer join, which neither the summary
            // nor any filter uses. It counts rows as COUNT, and names the sum column after the
            // field with _SUM.
            generator.IsSummaryMode = true;
            Assert.Equal("SELECT COUNT(*) AS COUNT, SUM(o.Amount) AS AMOUNT_SUM\nFROM query_order o\nWHERE o.Active <> 0\n", generator.SqlSummarySentenceString);

            DataRow total = engine.ExecuteSummary()[0];
            // The count of active orders is 5, and 10 + 20 + 60 + 30 + 40 = 160; the engine keeps
            // the count in LastSummaryCount as well.
            Assert.Equal(5, Convert.ToInt32(total["COUNT"]));
            Assert.Equal(160m, Convert.ToDecimal(total["AMOUNT_SUM"]));
            Assert.Equal(5, engine.LastSummaryCount);
        }

        [Fact]
        public void GroupSummaryGivesOneRowPerGroup()
        {
            QueryEngineCore engine = NewEngine();
            // Grouping by the customer name brings the join back and writes GROUP BY c2.Name.
            // Alpha's active orders hold 10, 60 and 40, so 3 rows and a maximum of 60; Beta's hold
            // 20 and 30, so 2 rows and 30. The Max summary's column is still named AMOUNT_SUM, and
            // the test sorts the groups by name itself before asserting.
            engine.Groups.Add(new GroupItem(engine.Fields["NAME2"]));
            engine.Summary.Add(new SummaryItem(engine.Fields["AMOUNT"], QuerySummaryType.Max));

            DataRow[] groups = engine.ExecuteGroupSummary().Cast<DataRow>().OrderBy(row => (string)row["NAME2"]).ToArray();

            Assert.Equal(new[] { "Alpha", "Beta" }, groups.Select(row => (string)row["NAME2"]));
            Assert.Equal(new[] { 3, 2 }, groups.Select(row => Convert.ToInt32(row["COUNT"])));
            Assert.Equal(new[] { 60m, 30m }, groups.Select(row => Convert.ToDecimal(row["AMOUNT_SUM"])));
            Assert.Contains("GROUP BY c2.Name\n", engine.LastExecuteSql);

            // The rows of one group: its header row filters the group field.
            QueryGroupResult group = new QueryGroupResult(engine, groups[1]);
            // groups[1] is Beta; the group result filters on its name and gives its active orders,
            // A-2 and A-5.
            Assert.Equal(new[] { "A-2", "A-5" }, Codes(engine.Execute(LimitExecuteMode.None, group)));
        }

        [Fact]
        public void UnionFiltersRunAsUnionOfTheirParts()
        {
            QueryEngineCore engine = NewEngine();
            engine.Filters.Add(Filter(engine, "CODE", "=", "A-1"));
            // Union joins two whole queries instead of ORing conditions: active A-1, plus the
            // active rows of at least 50, which is A-3. The summary counts over the union too: 2
            // rows, and 10 + 60 = 70.
            engine.Filters.Add(Filter(engine, "AMOUNT", ">=", 50m, logical: QueryLogicalOperation.Union));
            engine.Summary.Add(new SummaryItem(engine.Fields["AMOUNT"], QuerySummaryType.Sum));

            Assert.Contains("UNION", engine.GetSqlGenerator().SqlSentenceString);
            Assert.Equal(new[] { "A-1", "A-3" }, Codes(engine.Execute(LimitExecuteMode.First)));

            DataRow total = engine.ExecuteSummary()[0];
            Assert.Equal(2, Convert.ToInt32(total["COUNT"]));
            Assert.Equal(70m, Convert.ToDecimal(total["AMOUNT_SUM"]));
        }

        [Fact]
        public void BracketsGroupFiltersAndAnOpenOneClosesAtTheEnd()
        {
            QueryEngineCore engine = NewEngine();
            // The first filter opens a bracket that nothing closes, so the generator closes it at
            // the end of the WHERE, wrapping all three filters. Inside the bracket AND binds
            // first: A-1 OR (A-2 AND Amount >= 15), which keeps A-1 and A-2.
            FilterExpression first = Filter(engine, "CODE", "=", "A-1");
            first.HasBeginBracket = true;
            FilterExpression second = Filter(engine, "CODE", "=", "A-2", logical: QueryLogicalOperation.Or);
            engine.Filters.Add(first);
            engine.Filters.Add(second);
            engine.Filters.Add(Filter(engine, "AMOUNT", ">=", 15m));

            Assert.Equal("WHERE (o.Active <> 0) AND ((o.Code = @value10 OR o.Code = @value11 AND o.Amount >= @value12))\n",
                engine.GetSqlGenerator().WhereString);
            Assert.Equal(new[] { "A-1", "A-2" }, Codes(engine.Execute()));

            // Closing the bracket after the second filter gives (A-1 OR A-2) AND Amount >= 15;
            // A-1's amount of 10 fails, so only A-2 is left.
            second.HasEndBracket = true;
            Assert.Equal(new[] { "A-2" }, Codes(engine.Execute()));
        }

        [Fact]
        public void ABracketOnAFilterThatWritesNothingLeavesTheSqlValid()
        {
            QueryEngineCore engine = NewEngine();
            // A CREATED filter with no value writes no condition but still carries the opening
            // bracket; the query runs, and only the code condition decides the rows, giving A-1.
            FilterExpression empty = Filter(engine, "CREATED", ">=", null);
            empty.HasBeginBracket = true;
            FilterExpression code = Filter(engine, "CODE", "=", "A-1", logical: QueryLogicalOperation.Or);
            code.HasEndBracket = true;
            engine.Filters.Add(empty);
            engine.Filters.Add(code);

            Assert.Equal(new[] { "A-1" }, Codes(engine.Execute()));
        }

        [Fact]
        public void DatePresetsCoverWholeMonthsAndYears()
        {
            // The generator supplies the date preset parameters even when no filter uses them.
            // Last month starts on the first day of the previous month, last year runs from its 1
            // January to its 31 December, and this year ends on 31 December.
            DbParametersList parameters = NewEngine().GetSqlGenerator().SqlParameters;
            Func<string, object> value = name => parameters.First(p => p.ParameterName == name).Value;
            DateTime today = DateTime.Today;
            Assert.Equal(new DateTime(today.Year, today.Month, 1).AddMonths(-1), value("@lastMonth1"));
            Assert.Equal(new DateTime(today.Year - 1, 1, 1), value("@lastYear1"));
            Assert.Equal(new DateTime(today.Year - 1, 12, 31), value("@lastYear2"));
            Assert.Equal(new DateTime(today.Year, 12, 31), value("@thisYear2"));
        }

        [Fact]
        public void QuickSearchAndQuickFiltersNarrowTheRows()
        {
            QueryEngineCore engine = NewEngine();
            // Quick search matches the customer name as well: lower-case bet finds Beta, whose
            // active orders A-2 and A-5 give the count of 2, so ExecuteSummary applies the search
            // too.
            engine.QuickSearchText = "bet";
            Assert.Equal(2, Convert.ToInt32(engine.ExecuteSummary()[0]["COUNT"]));
            Assert.Equal(new[] { "A-2", "A-5" }, Codes(engine.Execute()));

            // The pattern characters of the text are taken as they are.
            engine.QuickSearchText = "A_";
            // No code holds the characters A_; if _ acted as a LIKE wildcard, every code starting
            // with A- would match.
            Assert.Empty(engine.Execute());

            // With the text emptied the search no longer narrows the rows, since Alpha's A-3 comes
            // back below.
            engine.QuickSearchText = "";
            // A BETWEEN quick filter with only its first value set acts as a lower bound. The
            // active orders created on or after that day are A-2, A-3 and A-5; A-6, with no
            // Created value, is left out.
            QuickFilterExpression byDate = new QuickFilterExpression(engine.CurrentSetting, engine.Fields["CREATED"], "BETWEEN");
            engine.QuickFilter.Add(byDate);
            byDate.FilterValue.Value1 = new DateTimeFilterValue(DateTimeFilterValueMode.Manual, new DateTime(2024, 2, 1), 0, null, QueryFieldType.DateTime);
            Assert.Equal(new[] { "A-2", "A-3", "A-5" }, Codes(engine.Execute()));
        }

        [Fact]
        public void AValueFilterOnABooleanCellThatIsNullFiltersOnNo()
        {
            QueryEngineCore engine = NewEngine();
            ColumnItem column = new ColumnItem(engine.CurrentSetting, engine.Fields["ACTIVE"]);
            DataTable table = new DataTable();
            table.Columns.Add("ACTIVE", typeof(bool));
            DataRow row = table.Rows.Add(DBNull.Value);

            engine.AddValueFilter(column, row);
            // A null cell of a Boolean column is taken as NO, and AddValueFilter adds it as a new
            // filter at the end of the list.
            Assert.Equal("NO", engine.Filters.Last().FilterValue.Value1);

            // With a quick filter on the column the value goes into its input.
            QuickFilterExpression quick = new QuickFilterExpression(engine.CurrentSetting, engine.Fields["ACTIVE"], "YES");
            // With a quick filter on the same field present, the value is written into that quick
            // filter's input.
            engine.QuickFilter.Add(quick);
            engine.AddValueFilter(column, row);
            Assert.Equal("NO", quick.FilterValue.Value1);
        }

        /// <summary>
        /// Five active rows with a page size of 2, coming back as A-1, A-2, A-3, A-5, A-6. First
        /// gives 0 (A-1, A-2), Next moves from 0 to 2 (A-3, A-5), Last goes to 4 for the single row
        /// A-6, and Explicit keeps the 3 set beforehand (A-5, A-6).
        /// </summary>
        [Theory]
        [InlineData(LimitExecuteMode.First, 0, new[] { "A-1", "A-2" })]
        [InlineData(LimitExecuteMode.Next, 2, new[] { "A-3", "A-5" })]
        [InlineData(LimitExecuteMode.Last, 4, new[] { "A-6" })]
        [InlineData(LimitExecuteMode.Explicit, 3, new[] { "A-5", "A-6" })]
        public void LimitModesMoveThePage(LimitExecuteMode mode, int firstRecord, string[] codes)
        {
            QueryEngineCore engine = NewEngine(2);
            // The row count from ExecuteSummary is in place before any page move.
            engine.ExecuteSummary();
            engine.LimitFirstRecord = mode == LimitExecuteMode.Explicit ? 3 : 0;

            DataRowCollection rows = engine.Execute(mode);

            Assert.Equal(firstRecord, engine.LimitFirstRecord);
            Assert.Equal(codes, Codes(rows));
        }

        [Fact]
        public void PagingStaysWithinTheRecords()
        {
            QueryEngineCore engine = NewEngine(2);
            engine.ExecuteSummary();

            // Prev from 0 stays at 0; Next from 4 stays at 4, since 4 + 2 would pass the 5 rows;
            // Prev from 3 lands on 0, not 1.
            engine.Execute(LimitExecuteMode.Prev);
            Assert.Equal(0, engine.LimitFirstRecord);
            engine.LimitFirstRecord = 4;
            engine.Execute(LimitExecuteMode.Next);
            Assert.Equal(4, engine.LimitFirstRecord);
            engine.LimitFirstRecord = 3;
            engine.Execute(LimitExecuteMode.Prev);
            Assert.Equal(0, engine.LimitFirstRecord);
        }

        [Fact]
        public void ResultOfLastRecordsComesInKeyOrderWithOrmRecords()
        {
            // LastRecords with a limit of 2 runs SQL ordered by o.Id DESC, yet Result holds A-5
            // and A-6 in ascending key order, along with the count of 5 and the matching OrderRow
            // objects.
            QueryEngineCore engine = NewEngine(2);
            engine.LoadRecordsType = LoadRecordsType.LastRecords;
            engine.CreateResult();

            Assert.Equal(new[] { "A-5", "A-6" }, Codes(engine.Result.Rows));
            Assert.Equal(5, engine.Result.LastSummaryCount);
            Assert.Equal(new[] { 5, 6 }, engine.Result.OrmEntityRowQueryResult.Cast<OrderRow>().Select(row => row.Id));
            // LastExecuteSql may be null here, so the generator's text is the fallback.
            Assert.Contains("ORDER BY o.Id DESC", engine.LastExecuteSql ?? engine.GetSqlGenerator().SqlSentenceString);
        }

        [Fact]
        public void FillsTableDataWithTheColumnsOfTheSetting()
        {
            QueryEngineCore engine = NewEngine();
            // SetColumns takes a comma list: lower-case amount still finds AMOUNT, and the unknown
            // name is dropped. The table comes out as CODE, NAME2, AMOUNT, and each column's Path
            // is the sub-template's HeaderText, empty for root fields.
            engine.CurrentSetting.SetColumns("amount,CODE,missing");
            engine.Filters.Add(Filter(engine, "CODE", "=", "A-3"));

            TableData table = new TableData().FillFromQuery(engine, engine.Execute());

            Assert.Equal(new[] { "CODE", "NAME2", "AMOUNT" }, table.Columns.Select(column => column.Key));
            Assert.Equal(new[] { "", "Customer", "" }, table.Columns.Select(column => column.Path));
            // The single A-3 row, of customer Alpha, with amount 60.
            Assert.Equal(new object[] { "A-3", "Alpha", 60m }, table.Rows.Single().Values.Select(value => value.Value));
        }

        [Fact]
        public void ColumnsAreChosenFromTheFieldTree()
        {
            QueryEngineCore engine = NewEngine();
            // The tree starts with the current columns checked, and its last node is the customer
            // sub-template.
            QueryViewTreeCollection tree = engine.View.FromColumns(engine.CurrentSetting);

            Assert.Equal(new[] { "CODE", "NAME2" }, tree.GetCheckedItems().Select(item => item.Key));
            Assert.Equal("Customer", tree.Last().Caption);
            tree.Single(item => item.Key == "CODE").IsChecked = false;
            tree.Single(item => item.Key == "AMOUNT").IsChecked = true;
            // Writing the tree back replaces the columns with the checked items in tree order:
            // AMOUNT, then NAME2.
            engine.CurrentSetting.Columns.FillFromViewTree(tree);

            Assert.Equal(new[] { "AMOUNT", "NAME2" }, engine.Columns.Select(column => column.Key));
        }

        [Fact]
        public void FetchesRowsByKeyWhateverTheFilters()
        {
            QueryEngineCore engine = NewEngine();
            engine.Filters.Add(Filter(engine, "CODE", "=", "A-1"));

            // Fetching by field values ignores the Code = A-1 filter and even the default Active
            // filter, since inactive A-4 comes back.
            DataRowCollection rows = engine.ExecuteByFieldEquals(engine.Fields["ID"], new[] { 1, 2, 4 });
            Assert.Equal(new[] { "A-1", "A-2", "A-4" }, Codes(rows));
            // Key 3 gives A-3, whose customer is Alpha.
            Assert.Equal("Alpha", engine.ExecuteByKeyField(3)[0]["NAME2"]);
        }

        [Fact]
        public void QueryReportIsKeptAsXml()
        {
            QueryReportEngineCore report = environment.QueryManager.GetQueryReportEngine(environment);
            report.Initialize();
            // A freshly initialized report holds one query entry and reports an undefined setting;
            // after that entry is named, the copy below no longer does.
            Assert.True(report.HasUndefinedSetting);
            report.Name = "Sales";
            report.QueryData[0].QueryName = "query_order";
            report.QueryData.Add(new Fendezo.Soldavik.Core.Query.Manager.QueryReportQuery { QueryName = "query_order", QueryTitle = "Big orders" });

            System.IO.StringWriter writer = new System.IO.StringWriter();
            report.Serialize(writer);
            // Deserialize returns a new engine rebuilt from the XML: both entries come back, the
            // first with no title, each pointing back to the copy as its ReportEngine.
            QueryReportEngineCore copy = report.Deserialize(new System.IO.StringReader(writer.ToString()));

            Assert.Equal("Sales", copy.Name);
            Assert.Equal(new[] { null, "Big orders" }, copy.QueryData.Select(query => query.QueryTitle));
            Assert.Same(copy, copy.QueryData[1].ReportEngine);
            Assert.False(copy.HasUndefinedSetting);
        }

        [Fact]
        public void SettingsGoToXmlAndBack()
        {
            // Export and Deserialize take one setting through XML text, keeping its name, the
            // default columns, the BETWEEN upper value and the Today date mode.
            IQueryManager manager = environment.QueryManager;
            QueryEngineCore engine = NewEngine();
            QuerySettingCore setting = engine.CurrentSetting;
            setting.Name = "Big";
            setting.Filters.Add(Filter(engine, "AMOUNT", "BETWEEN", 25m, 65m));
            setting.Filters.Add(new FilterExpression(setting, engine.Fields["CREATED"], "<=",
                new FilterValue(new DateTimeFilterValue(DateTimeFilterValueMode.Today, null, 0, null, QueryFieldType.DateTime))));
            setting.Sort.Add(new SortItem(engine.Fields["CODE"], QuerySortType.Descending));

            System.IO.StringWriter writer = new System.IO.StringWriter();
            manager.Export(setting, writer);
            QuerySettingCore copy = manager.Deserialize(new System.IO.StringReader(writer.ToString())).Single();

            Assert.Equal("Big", copy.Name);
            Assert.Equal(new[] { "CODE", "NAME2" }, copy.Columns.Select(column => column.Key));
            Assert.Equal(65m, copy.Filters[0].FilterValue.Value2);
            Assert.Equal(DateTimeFilterValueMode.Today, ((DateTimeFilterValue)copy.Filters[1].FilterValue.Value1).Mode);
            copy.Engine.Settings.Add(copy);
            copy.Engine.SetCurrentSetting(copy);
            // Traced: active amounts from 25 to 65 are 30, 40 and 60, but A-6 has no Created
            // value, so the Today bound drops it; sorting Code descending gives A-5, then A-3.
            Assert.Equal(new[] { "A-5", "A-3" }, Codes(copy.Engine.Execute()));

            // By arguments: the settings of the query other than its default, through a file.
            string file = System.IO.Path.GetTempFileName();
            try
            {
                // Export by arguments writes the query's settings other than its default to the
                // file; here that is only the system setting Big, found again by its SystemGuid.
                manager.Export(new QuerySettingExportArguments { FileName = file, QueryId = "query_order" });
                QuerySettingCore system = manager.Deserialize(new System.IO.StreamReader(file)).Single();
                Assert.Equal("query_order.Big", system.SystemGuid);
                system.Engine.SetCurrentSettingBySystemGuid("query_order.Big");
                // Big keeps amounts of at least 50 among the active rows: only A-3.
                Assert.Equal(new[] { "A-3" }, Codes(system.Engine.Execute()));
            }
            finally
            {
                // The temporary file is removed whether or not the asserts pass.
                System.IO.File.Delete(file);
            }
        }
    }
}
