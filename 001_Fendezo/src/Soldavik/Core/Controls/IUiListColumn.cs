/*
 * Describes list columns. UiImageProperties holds a picture size mode, and IUiListColumnData gives
 * the caption, data source and header text. IUiListColumn adds display, link, click, editing,
 * sorting, drawing and sub-column settings, and IUiListColumnGroup gathers columns under a title.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A plain struct with one public field, so assigning it copies the value.
    /// </summary>
    public struct UiImageProperties
    {
        public UiPictureSizeMode UiPictureSizeMode;
    }

    public interface IUiListColumnData
    {
        string Caption { get; set; }

        string DataSource { get; }

        string HeaderText { get; }
    }

    public interface IUiListColumn : IUiListColumnData
    {
        bool IgnoreSettingChange { get; set; }
        /// <summary>
        /// LinkAction receives the column itself along with an object value, so one delegate can
        /// tell the columns it serves apart.
        /// </summary>
        Action<IUiListColumn, Object> LinkAction { get; }
        /// <summary>
        /// CellClick gets the cell and a Point, while CellDoubleClick gets only the cell.
        /// </summary>
        Action<UiGridCell, Point> CellClick { get; }
        Action<UiGridCell> CellDoubleClick { get; }
        bool IsValueByDescriptorAllowed { get; }
        IUiListColumnGroup GroupItem { get; set; }
        IUiControl HeaderControl { get; set; }
        /// <summary>
        /// There are two description getters: one works from the raw value and one from the whole
        /// cell.
        /// </summary>
        Func<Object, string> ValueDescriptionGetter { get; }
        Func<UiGridCell, string> CellValueDescriptionGetter { get; }
        IUiBindableControl GetBindableControl(UiGridCell cellInfo);
        bool TryLinkClick(Object data);
        bool IsLink { get; set; }
        bool IsUnderline { get; set; }
        bool SetHandCursorOnOver { get; }
        int Width { get; set; }
        int Height { get; set; }
        bool WordWrap { get; set; }
        QueryFieldType Type { get; }
        int DecimalsCount { get; set; }
        Factory Factory { get; }
        IUiElement ViewControl { get; }
        object QuickFilterExpression { get; }

        IUiBindableControl EditControl { get; }

        void Initialize(Factory factory);

        bool HasSubcolumns { get; }

        bool HasSummary { get; }

        /// <summary>
        /// The returned List can be changed in place even though the property has no setter.
        /// </summary>
        List<IUiListColumn> Subcolumns { get; }

        /// <summary>
        /// Ascending and descending are separate flags rather than one sort state.
        /// </summary>
        bool IsSortedAscending { get; set; }
        bool IsSortedDescending { get; set; }
        bool IsSortable { get; set; }
        bool IsFullWidthColumn { get; set; }
        bool IsCustomDraw { get; set; }
        bool AlwaysShowTitle { get; set; }

        bool IsEditable { get; set; }

        ColumnCustomDrawDelegate CustomDrawFunction { get; set; }
        string ToolTipText { get; set; }
        bool IsExtension { get; set; }
        bool IsPrintable { get; set; }
        bool IsCustomCell { get; set; }
        CustomCellGetterDelegate CustomCellGetterFunction { get; set; }
    }

    public interface IUiListColumnGroup
    {
        string Title { get; set; }
        List<IUiListColumn> Columns { get; set; }
        /// <summary>
        /// Add returns an IUiListColumn, so the added column can be used in the same expression.
        /// </summary>
        IUiListColumn Add(IUiListColumn column);
    }
}
