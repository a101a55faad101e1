/*
 * Checks how the grid contents order their rows. A provider over string lists feeds a minimal grid
 * subclass, Build initializes and populates it, and Describe turns the grid's rows into a short
 * text to compare. The cases cover the header, data and load-more rows, further batches loaded at
 * the end or the start, and groups under their own headers. They also cover a picked row shown
 * above the data. UiSystem is set up with fake UI parts before each test and closed after it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    /// <summary>
    /// Joins the named xUnit collection, so these tests never run in parallel with the others in
    /// it. This matters because each test initializes UiSystem and then closes it.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class GridContentsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so UiSystem is initialized with a fake UI
        /// factory before every test.
        /// </summary>
        public GridContentsTests()
        {
            UiSystem.Initialize(new UiFakes().Factory, false, true);
        }

        public void Dispose()
        {
            // Closes UiSystem after each test, so the next test initializes it afresh.
            UiSystem.Close();
        }

        /// <summary>
        /// A provider over plain lists: items are strings, a group is a named list of strings.
        /// It adds rows the way the query-based provider does.
        /// </summary>
        private class ListProvider : IUiGridDataProvider
        {
            /// <summary>
            /// Set by the Grid constructor. Every method here that builds or adds rows uses it, so
            /// it must be set before population.
            /// </summary>
            public UiGridBaseContents Grid;
            public IList<string> Items = new List<string>();
            /// <summary>
            /// Null keeps HasGroups false. Otherwise each entry becomes one group, and Describe
            /// shows its key in the group header.
            /// </summary>
            public IDictionary<string, string[]> GroupItems;
            /// <summary>
            /// Batches for load-more: each LoadMoreRows call takes the next one, and the load row
            /// stays shown while any remain.
            /// </summary>
            public Queue<string[]> More = new Queue<string[]>();
            public bool HasMore;
            public List<string> Picked = new List<string>();
            /// <summary>
            /// The only column; FillCells puts the whole item into cell 0 under it.
            /// </summary>
            private readonly IList<IUiListColumn> columns = new List<IUiListColumn> { new Mock<IUiListColumn>().Object };

            public IList<IUiListColumn> GetColumns() { return columns; }
            public IEnumerable<string> GetGroupKeys() { return new string[0]; }
            public IEnumerable GetData() { return Items; }
            public object GetHeaderData() { return null; }
            /// <summary>
            /// Builds and fills a row bound to the grid and this provider; callers add it to a row
            /// list themselves.
            /// </summary>
            public UiGridDataRow PopulateRow(object item)
            {
                var row = new UiGridDataRow(Grid, this, item);
                row.Populate();
                return row;
            }
            public void FillFrom(object data, object newData) { }
            public void FillCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable columns, IUiListColumn rowHeader)
            {
                cells[0] = new UiGridCell(row, this.columns[0], data);
            }
            public void FillSummaryCells(UiGridFooterRow footer) { }
            public string GetSummaryValue(UiGridFooterRow uiGridFooterRow, IUiListColumn column) { return null; }
            public void FillGroupHeaderCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable group) { }
            public void FillGroupFooterCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable group) { }
            public bool HasGroups { get { return GroupItems != null; } }
            public bool HasNodes { get { return false; } }
            public bool HasLoadMoreUnderGrid { get { return false; } }
            public bool HasLoadMoreInGrid { get { return true; } }
            /// <summary>
            /// Each dictionary entry becomes a group whose data is the KeyValuePair itself, which
            /// PopulateGroupRows later casts back. The group is added to the collection before it
            /// is populated.
            /// </summary>
            public void PopulateGroups(UiGridGroupsCollection groups)
            {
                foreach (var pair in GroupItems)
                {
                    var group = new UiGridGroup(Grid, this, pair);
                    groups.Add(group);
                    group.Populate();
                }
            }
            public bool PopulateOnLoad { get { return true; } }
            public bool HasTemporaryItem { get { return false; } }
            public bool FocusAfterUpdate { get; set; }
            public IUiModelListDescriptor ListDescriptor { get; set; }
            public IEnumerable GetHistoryData() { return new object[0]; }
            public UiGridTitleRow GetHistoryGridTitleRow() { return new UiGridTitleRow(Grid) { Title = "History" }; }
            public IEnumerable GetFavoritesData() { return new object[0]; }
            public UiGridTitleRow GetFavoritesGridTitleRow() { return new UiGridTitleRow(Grid) { Title = "Favorites" }; }
            public UiGridTitleRow GetDataGridTitleRow() { return new UiGridTitleRow(Grid) { Title = "List" }; }
            public IEnumerable GetPickedRowData() { return Picked; }
            public UiGridTitleRow GetPickedRowGridTitleRow() { return new UiGridTitleRow(Grid) { Title = "Picked" }; }
            public bool EnableMultipleRowsSelection { get { return false; } }
            public IUiListColumn GetRowHeader() { return null; }
            public void PopulateNodes(UiGridNodesCollection nodes) { }
            /// <summary>
            /// Puts the group header into the grid first, then adds one row per string, so the rows
            /// follow their header. groupData must be the KeyValuePair set in PopulateGroups, or
            /// the cast throws.
            /// </summary>
            public void PopulateGroupRows(UiGridGroup group, object groupData)
            {
                group.Header.AddToGrid();
                foreach (string item in ((KeyValuePair<string, string[]>)groupData).Value)
                {
                    group.Rows.Add(PopulateRow(item));
                }
            }
            public void FillGroupLoadCells(UiGridRow row, object groupData, UiGridCellsCollection cells, IEnumerable groups) { }
            /// <summary>
            /// Flags the grid as loading and takes the next batch; Dequeue throws
            /// InvalidOperationException when none is left. The rows go in at index 0 when
            /// IsLoadRecordFirst is set and are appended otherwise. Then the load row is shown only
            /// while batches remain and is put back into the grid.
            /// </summary>
            public void LoadMoreRows(IUiGridDataHolder holder)
            {
                Grid.IsLoadMoreRunning = true;
                foreach (string item in More.Dequeue())
                {
                    var row = PopulateRow(item);
                    if (IsLoadRecordFirst) Grid.Data.Rows.Insert(0, row); else Grid.Data.Rows.Add(row);
                }
                Grid.Data.ShowLoadRow = More.Count > 0;
                Grid.Data.Load.AddToGrid();
                Grid.IsLoadMoreRunning = false;
            }
            /// <summary>
            /// Adds each item as a data row. The load row is shown only if a batch is queued, so
            /// items a and b with one queued batch give head a b more.
            /// </summary>
            public void PopulateList()
            {
                foreach (object item in GetData()) Grid.Data.AddRow(item);
                Grid.Data.ShowLoadRow = More.Count > 0;
            }
            public bool IsLoadRecordFirst { get; set; }
            public void BeforePopulateHeaders() { }
        }

        /// <summary>
        /// A minimal grid: it hands back the test provider whatever query engine it gets, and it
        /// points the provider's Grid field back at itself.
        /// </summary>
        private class Grid : UiGridBaseContents
        {
            private readonly ListProvider provider;
            public Grid(ListProvider provider) { this.provider = provider; provider.Grid = this; }
            protected override IUiGridDataProvider DataProviderFactory(object queryEngine) { return provider; }
            public override object CreateDataRow(object row) { return row; }
            protected override UiGridDataRow UpdateDataRow(object row, bool alwaysMoveToFirstRow = false) { return null; }
            public override void SelectDataRow(object currentEditRow) { }
            public override UiGridCell GetCheckBoxCell(UiGridRow row) { return null; }
        }

        /// <summary>
        /// Initialize runs before Populate. The argument is null because this grid's
        /// DataProviderFactory ignores its input.
        /// </summary>
        private static Grid Build(ListProvider provider)
        {
            var grid = new Grid(provider);
            grid.Initialize(null);
            grid.Populate();
            return grid;
        }

        /// <summary>
        /// Turns each grid row into a token: a data row's string, [key] for a group header, more
        /// for the load row, &lt;title&gt; for a title row and head for the header row. Any other
        /// row shows its type name. Example: head a b more.
        /// </summary>
        private static string Describe(UiGridBaseContents grid)
        {
            return string.Join(" ", grid.Rows.Select(row =>
                row is UiGridDataRow ? (string)((UiGridDataRow)row).Data
                : row is UiGridGroupHeaderRow ? "[" + ((KeyValuePair<string, string[]>)((UiGridGroup)((UiGridGroupHeaderRow)row).GridGroup).GroupData).Key + "]"
                : row is UiGridLoadMoreRow ? "more"
                : row is UiGridTitleRow ? "<" + ((UiGridTitleRow)row).Title + ">"
                : row is UiGridHeaderRow ? "head" : row.GetType().Name));
        }

        [Fact]
        public void Populate_PutsTheHeaderThenTheRowsThenTheLoadRow()
        {
            var provider = new ListProvider { Items = { "a", "b" } };
            provider.More.Enqueue(new[] { "c" });

            Grid grid = Build(provider);

            // Two items and one queued batch give the header, both rows and then the load row.
            Assert.Equal("head a b more", Describe(grid));
            Assert.Equal(new object[] { "a", "b" }, grid.Data.Rows.Select(r => r.Data));
        }

        [Fact]
        public void LoadMore_AddsRowsAboveTheLoadRowAndDropsItWhenNothingIsLeft()
        {
            var provider = new ListProvider { Items = { "a" } };
            provider.More.Enqueue(new[] { "b", "c" });
            provider.More.Enqueue(new[] { "d" });
            Grid grid = Build(provider);

            // The first call takes b and c and leaves one batch, so the load row stays. The second
            // takes d and empties the queue, so the load row goes.
            grid.Data.LoadMore();
            Assert.Equal("head a b c more", Describe(grid));

            grid.Data.LoadMore();
            Assert.Equal("head a b c d", Describe(grid));
        }

        [Fact]
        public void LoadMore_WithRecordsLoadedFirstPutsTheNewRowsAfterTheLoadRow()
        {
            var provider = new ListProvider { Items = { "a" }, IsLoadRecordFirst = true };
            provider.More.Enqueue(new[] { "b" });
            provider.More.Enqueue(new[] { "c" });
            Grid grid = Build(provider);
            // With records loaded first, the load row sits between the header and the data.
            Assert.Equal("head more a", Describe(grid));

            // The batch goes in at index 0 of the data rows, so b comes after the load row and
            // before a.
            grid.Data.LoadMore();

            Assert.Equal("head more b a", Describe(grid));
        }

        [Fact]
        public void Groups_KeepTheirRowsUnderTheirOwnHeader()
        {
            var provider = new ListProvider
            {
                GroupItems = new Dictionary<string, string[]> { { "G1", new[] { "a", "b" } }, { "G2", new[] { "c" } } }
            };

            Grid grid = Build(provider);
            // A row added to the first group after population still appears under G1, before the
            // G2 header.
            grid.Data.Groups[0].Rows.Add(provider.PopulateRow("x"));

            Assert.Equal("head [G1] a b x [G2] c", Describe(grid));
            Assert.Equal(2, grid.Data.Groups.Count);
            // Index 5 is the G2 header, after head, [G1], a, b and x.
            Assert.Same(grid.Data.Groups[1].Header, grid.Rows[5]);
        }

        [Fact]
        public void PickedRow_ComesFirstUnderItsTitleAndIsSelectedBeforeTheData()
        {
            var provider = new ListProvider { Items = { "a" }, Picked = { "p" } };
            // PickerSearchMode and PickedRow are set before Populate. The picked row therefore
            // comes first under its own title, followed by the list under its title.
            var grid = new Grid(provider) { PickerSearchMode = PickerSearchMode.NormalPicker };
            grid.Initialize(null);
            grid.PickedRow = "p";

            grid.Populate();
            // SetSelectedRow picks the picked row p rather than the first data row a.
            grid.SetSelectedRow();

            Assert.Equal("head <Picked> p <List> a", Describe(grid));
            Assert.Equal("p", grid.SelectedRow.Data);
        }
    }
}
