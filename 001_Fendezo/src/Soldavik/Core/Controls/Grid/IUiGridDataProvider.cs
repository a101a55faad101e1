/*
 * Contract a grid uses to get its columns, data and rows. Data comes from GetData, GetHistoryData,
 * GetFavoritesData and GetPickedRowData, each paired with a title-row getter. PopulateRow turns
 * one item into a UiGridDataRow, and the Fill methods write cells for data rows, group headers,
 * footers, group load rows and summaries. The Has flags report whether groups, nodes or load-more
 * rows are in play.
 */
using System.Collections;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public interface IUiGridDataProvider
    {
        IList<IUiListColumn> GetColumns();
        IEnumerable<string> GetGroupKeys();

        IEnumerable GetData();

        object GetHeaderData();

        UiGridDataRow PopulateRow(object item);

        void FillFrom(object data, object newData);

        /// <summary>
        /// Receives the target cells collection plus the columns and row header, so the
        /// implementation writes values into cells instead of returning them.
        /// </summary>
        void FillCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable columns, IUiListColumn rowHeader);

        void FillSummaryCells(UiGridFooterRow footer);

        string GetSummaryValue(UiGridFooterRow uiGridFooterRow, IUiListColumn column);

        void FillGroupHeaderCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable group);

        void FillGroupFooterCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable group);

        bool HasGroups { get; }

        bool HasNodes { get; }
        bool HasLoadMoreUnderGrid { get; }
        bool HasLoadMoreInGrid { get; }

        void PopulateGroups(UiGridGroupsCollection Groups);
        bool PopulateOnLoad { get; }
        bool HasTemporaryItem { get; }
        bool FocusAfterUpdate { get; set; }
        IUiModelListDescriptor ListDescriptor { get; set; }

        IEnumerable GetHistoryData();
        UiGridTitleRow GetHistoryGridTitleRow();

        IEnumerable GetFavoritesData();
        UiGridTitleRow GetFavoritesGridTitleRow();

        UiGridTitleRow GetDataGridTitleRow();

        IEnumerable GetPickedRowData();
        UiGridTitleRow GetPickedRowGridTitleRow();

        bool EnableMultipleRowsSelection { get; }
        IUiListColumn GetRowHeader();
        void PopulateNodes(UiGridNodesCollection Nodes);
        void PopulateGroupRows(UiGridGroup uiGridGroup0, object groupData);
        void FillGroupLoadCells(UiGridRow uiGridGroupLoadRow0, object groupData, UiGridCellsCollection cells, IEnumerable groups);
        /// <summary>
        /// Receives the IUiGridDataHolder whose rows are to be extended.
        /// </summary>
        void LoadMoreRows(IUiGridDataHolder gridGroup);
        void PopulateList();
        bool IsLoadRecordFirst { get; set; }
        void BeforePopulateHeaders();
    }
}
