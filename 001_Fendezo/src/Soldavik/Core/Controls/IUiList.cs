/*
 * Contract for a list or grid view built on IUiGridControl. It loads data, edits rows by index,
 * filters by text, tracks a selected object and an active cell, and raises Pick when used as a
 * picker. Behaviour switches its mode, and PickerSearchMode selects how picking searches. It also
 * exposes size queries and fixed row and column dimensions for layout, plus delegates that supply
 * edit containers for rows.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiList : IUiGridControl
    {
        int MinimumColumnWidth { get; set; }
        bool HideSelection { get; set; }
        bool CheckBoxes { get; set; }
        bool Focus(bool focusFirstCell);
        void LoadData();
        /// <summary>
        /// InsertRow, RemoveRow and ChangeRow each take both the index and the row object, so
        /// callers pass the position and the row together.
        /// </summary>
        void InsertRow(int index, UiGridRow row);
        void RemoveRow(int index, UiGridRow row);
        void ChangeRow(int index, UiGridRow row);
        void ClearRows();

        bool HasTemporaryItem { get; set; }
        bool CanResizeColumns { get; set; }
        bool CanReorderColumns { get; set; }
        bool CanReorderRows { get; set; }
        bool ShowScrollOnOverflow { get; set; }
        bool FocusAfterUpdate { get; set; }
        ListBehaviour Behaviour { get; set; }
        PickerSearchMode PickerSearchMode { get; set; }
        event PickEventHandler Pick;
        Object SelectedObject { get; set; }
        void SetSelectedObject(Object value);
        System.Drawing.Point ActiveCell { get; set; }
        void FilterList(string text);
        bool IsListEmpty { get;  }
        int GetColumnsWidth();
        int GetRowsHeight();
        int FixedDataRowHeight { get; set; }
        int FixedDataColumnWidth { get; set; }
        bool IsCellSelectionMode { get; set; }
        bool IsActiveRowHighlightMode { get; set; }
        bool IsHoverRowHighlightMode { get; set; }
        void PerformPick();
        /// <summary>
        /// PerformDirectPick takes the row to pick, while PerformPick takes none.
        /// </summary>
        void PerformDirectPick(Object selectedRow);
        void CheckSelectedRows();
        bool HasTemporaryItemEditContainer { get; set; }
        GetTemporaryItemEditContainerDelegate GetTemporaryItemEditContainerDelegate { get; set; }
        UiGridRowControlGetter GetItemEditContainerDelegate { get; set; }
        List<UiGridRow> GetUiGridRowList();
    }
}
