/*
 * Describes one list column of a query setting, taking its key, caption and type from the template
 * field it shows. Its summary and sort flags keep no state of their own: each read and each write
 * goes to the owning setting's Summary and Sort lists by the field key, so the grid and the
 * setting always agree. QueryColumnsCollection keeps the columns in order, looks them up by key
 * without regard to case, and rebuilds them from the checked items of a view tree while reusing
 * the columns it already has.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// A column of a query setting: the template field it shows and how. Its summary and sort
    /// flags read and write the setting's Summary and Sort lists, and its quick filter is the
    /// setting's quick filter of the same field.
    /// </summary>
    public class ColumnItem : OrmEntityRowCore, IUiListColumn
    {
        /// <summary>
        /// Null means "use the field's caption"; setting Caption back to null restores that
        /// fallback.
        /// </summary>
        private string caption;
        private Factory factory;

        /// <summary>
        /// Defaults for a new column: width 100, sortable, printable, and no subcolumns.
        /// </summary>
        public ColumnItem()
        {
            Width = 100;
            IsSortable = true;
            IsPrintable = true;
            Subcolumns = new List<IUiListColumn>();
        }

        public ColumnItem(QuerySettingCore setting, TemplateField field)
            : this()
        {
            Setting = setting;
            Field = field;
        }

        public QuerySettingCore Setting { get; set; }

        public TemplateField Field { get; set; }

        public string Key
        {
            get { return Field?.Key; }
        }

        public string FieldName
        {
            get { return Field?.Key; }
        }

        public string Caption
        {
            get { return caption ?? Field?.Caption; }
            set { caption = value; }
        }

        public string DataSource
        {
            get { return Field?.Key; }
        }

        public string HeaderText
        {
            get { return Caption; }
        }

        /// <summary>
        /// A column without a field is typed as a string.
        /// </summary>
        public QueryFieldType Type
        {
            get { return Field != null ? Field.Type : QueryFieldType.String; }
        }

        public object QuickFilterExpression
        {
            // The quick filter is found on each read by comparing its Field with == against this
            // column's Field.
            get { return Setting?.QuickFilter.FirstOrDefault(item => item.Field == Field); }
        }

        public bool HasSummary
        {
            get { return Setting != null && Setting.Summary.Contains(Key); }
            set
            {
                // Without a setting, or when the flag already has the requested value, the set
                // does nothing, so no duplicate summary item is added.
                if (Setting == null || value == HasSummary) return;
                if (value)
                {
                    Setting.Summary.Add(new SummaryItem(Field));
                }
                else
                {
                    Setting.Summary.Remove(Setting.Summary[Key]);
                }
            }
        }

        public QuerySummaryType SummaryType
        {
            get
            {
                // With no summary item the type reads as Sum; the setter below does nothing in
                // that case, so HasSummary must be set first for a chosen type to stick.
                SummaryItem item = Setting?.Summary[Key];
                return item != null ? item.SummaryType : QuerySummaryType.Sum;
            }
            set
            {
                SummaryItem item = Setting?.Summary[Key];
                if (item != null)
                {
                    item.SummaryType = value;
                }
            }
        }

        public QuerySummaryTypeDescriptor SummaryTypeDescriptor
        {
            // The descriptor's text is the enum member's name.
            get { return new QuerySummaryTypeDescriptor(SummaryType, SummaryType.ToString()); }
            set
            {
                if (value != null)
                {
                    SummaryType = value.Id;
                }
            }
        }

        public bool IsSortedAscending
        {
            // Ascending and descending share one sort item: setting IsSortedAscending on a
            // descending column switches that item to ascending.
            get { return GetSortType() == QuerySortType.Ascending; }
            set { SetSort(value, QuerySortType.Ascending); }
        }

        public bool IsSortedDescending
        {
            get { return GetSortType() == QuerySortType.Descending; }
            set { SetSort(value, QuerySortType.Descending); }
        }

        private QuerySortType? GetSortType()
        {
            SortItem item = Setting?.Sort[Key];
            return item?.SortType;
        }

        private void SetSort(bool value, QuerySortType sortType)
        {
            // Clearing removes the sort item only when its type matches the flag being cleared, so
            // clearing IsSortedAscending on a descending column leaves it sorted descending.
            if (Setting == null) return;
            SortItem item = Setting.Sort[Key];
            if (value)
            {
                if (item == null)
                {
                    Setting.Sort.Add(new SortItem(Field, sortType));
                }
                else
                {
                    item.SortType = sortType;
                }
            }
            else if (item != null && item.SortType == sortType)
            {
                Setting.Sort.Remove(item);
            }
        }

        public bool IgnoreSettingChange { get; set; }

        public Action<IUiListColumn, object> LinkAction { get; set; }

        public Action<UiGridCell, Point> CellClick { get; set; }

        public Action<UiGridCell> CellDoubleClick { get; set; }

        public bool IsValueByDescriptorAllowed
        {
            get { return false; }
        }

        public IUiListColumnGroup GroupItem { get; set; }

        public IUiControl HeaderControl { get; set; }

        public Func<object, string> ValueDescriptionGetter { get; set; }

        public Func<UiGridCell, string> CellValueDescriptionGetter { get; set; }

        /// <summary>
        /// The cell is not used; every cell gets EditControl, which is null for a query column.
        /// </summary>
        public IUiBindableControl GetBindableControl(UiGridCell cellInfo)
        {
            return EditControl;
        }

        public bool TryLinkClick(object data)
        {
            // A click counts as handled only for a link column that has an action, and only then
            // is the action called.
            if (!IsLink || LinkAction == null)
            {
                return false;
            }
            LinkAction(this, data);
            return true;
        }

        public bool IsLink { get; set; }

        public bool IsUnderline { get; set; }

        public bool SetHandCursorOnOver
        {
            get { return IsLink; }
        }

        public int Width { get; set; }

        public int Height { get; set; }

        public bool WordWrap { get; set; }

        public int DecimalsCount { get; set; }

        /// <summary>
        /// Null until Initialize is called.
        /// </summary>
        public Factory Factory
        {
            get { return factory; }
        }

        /// <summary>
        /// A query column shows its value as text and is not edited in the list.
        /// </summary>
        public IUiElement ViewControl
        {
            get { return null; }
        }

        public IUiBindableControl EditControl
        {
            get { return null; }
        }

        public void Initialize(Factory factory)
        {
            this.factory = factory;
        }

        public bool HasSubcolumns
        {
            get { return Subcolumns.Count > 0; }
        }

        public List<IUiListColumn> Subcolumns { get; private set; }

        public bool IsSortable { get; set; }

        public bool IsFullWidthColumn { get; set; }

        public bool IsCustomDraw { get; set; }

        public bool AlwaysShowTitle { get; set; }

        public bool IsEditable { get; set; }

        public ColumnCustomDrawDelegate CustomDrawFunction { get; set; }

        public string ToolTipText { get; set; }

        public bool IsExtension { get; set; }

        public bool IsPrintable { get; set; }

        public bool IsCustomCell { get; set; }

        public CustomCellGetterDelegate CustomCellGetterFunction { get; set; }

        public override object Clone()
        {
            ColumnItem clone = (ColumnItem)base.Clone();
            // The clone gets its own list holding the same subcolumn objects, so adding or
            // removing subcolumns on one copy leaves the other's list unchanged.
            clone.Subcolumns = new List<IUiListColumn>(Subcolumns);
            return clone;
        }

        public override string ToString()
        {
            // May return null when no caption is set and there is no field.
            return Caption;
        }
    }

    /// <summary>
    /// The columns of a query setting, in display order.
    /// </summary>
    public class QueryColumnsCollection : Collection<ColumnItem>
    {
        public ColumnItem this[string key]
        {
            // The first column whose key matches without regard to case, or null when none does.
            get { return this.FirstOrDefault(item => string.Equals(item.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Contains(string key)
        {
            return this[key] != null;
        }

        public void ExecuteForEachField(ExecuteForEachFieldDelegate action)
        {
            // The loop walks a copy of the list, so the action may add or remove columns without
            // breaking the enumeration; columns without a field pass null.
            foreach (ColumnItem item in this.ToList())
            {
                action(item.Field);
            }
        }

        /// <summary>
        /// Makes the columns those checked in the tree, in the tree's order; a column already
        /// listed keeps its width and other display settings.
        /// </summary>
        public void FillFromViewTree(QueryViewTreeCollection tree)
        {
            // The old columns are copied before Clear so they can be reused. With columns A (width
            // 150) and B, and B and C checked in the tree, the result is B with its old settings
            // and a new C with width 100; A is dropped.
            List<ColumnItem> old = this.ToList();
            Clear();
            foreach (QueryViewTreeItem item in tree.GetCheckedItems())
            {
                ColumnItem column = old.FirstOrDefault(c => c.Field == item.Field) ?? new ColumnItem(tree.Setting, item.Field);
                Add(column);
            }
        }
    }
}
