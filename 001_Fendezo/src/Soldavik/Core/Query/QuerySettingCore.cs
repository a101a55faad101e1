using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// A named setting of a query: the filters, columns, sort and grouping a user keeps for it.
    /// Changes made through its properties raise SettingChanged, unless IgnoreSettingChange is on.
    /// </summary>
    public partial class QuerySettingCore
    {
        private int limit = 100;
        private int limitFirstRecord;
        private int selectAllRecords;
        private bool runOnload;
        private bool showOnlySums;
        private LoadRecordsType loadRecordsType = LoadRecordsType.FirstRecords;
        private UiAnchorStyle summaryLocation = UiAnchorStyle.Bottom;

        public QuerySettingCore()
        {
            Guid = System.Guid.NewGuid().ToString();
            Filters = new TemplateFilterCollection();
            QuickFilter = new QuickFilterCollection();
            Sort = new TemplateSortCollection();
            Groups = new TemplateGroupCollection();
            GroupHeaders = new GroupHeadersCollection();
            Summary = new TemplateSummaryCollection();
            AlwaysShowTotals = true;
        }

        public event Action<QuerySettingCore> SettingChanged;

        public string Name { get; set; }

        public string Description { get; set; }

        public string Guid { get; set; }

        /// <summary>
        /// The identifier of a system setting, the same for every user.
        /// </summary>
        public string SystemGuid { get; set; }

        public bool IsSystem { get; set; }

        public bool IsDefault { get; set; }

        public bool IsCurrent { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsChanged { get; set; }

        public bool IsPickerSetting { get; set; }

        /// <summary>
        /// A setting made by joining others with UNION; the engine takes it as current though it
        /// is not in its list.
        /// </summary>
        public bool IsUnionSetting { get; set; }

        public bool IgnoreSettingChange { get; set; }

        public bool IsQuickFilterHidden { get; set; }

        public bool AlwaysShowTotals { get; set; }

        public TemplateFilterCollection Filters { get; private set; }

        public QuickFilterCollection QuickFilter { get; private set; }

        public TemplateSortCollection Sort { get; private set; }

        public TemplateGroupCollection Groups { get; private set; }

        public GroupHeadersCollection GroupHeaders { get; private set; }

        public TemplateSummaryCollection Summary { get; private set; }

        public int Limit
        {
            get { return limit; }
            set { limit = value; OnSettingChanged(); }
        }

        public int LimitFirstRecord
        {
            get { return limitFirstRecord; }
            set { limitFirstRecord = value; OnSettingChanged(); }
        }

        /// <summary>
        /// 1 selects every record (no paging); 0 pages by Limit.
        /// </summary>
        public int SelectAllRecords
        {
            get { return selectAllRecords; }
            set { selectAllRecords = value; OnSettingChanged(); }
        }

        public bool RunOnload
        {
            get { return runOnload; }
            set { runOnload = value; OnSettingChanged(); }
        }

        public bool ShowOnlySums
        {
            get { return showOnlySums; }
            set { showOnlySums = value; OnSettingChanged(); }
        }

        public LoadRecordsType LoadRecordsType
        {
            get { return loadRecordsType; }
            set { loadRecordsType = value; OnSettingChanged(); }
        }

        public UiAnchorStyle SummaryLocation
        {
            get { return summaryLocation; }
            set { summaryLocation = value; OnSettingChanged(); }
        }

        /// <summary>
        /// No filter takes part: every filter waits for a value.
        /// </summary>
        public bool IsEmptyFilter
        {
            get
            {
                return Filters.All(item => item.Type != QueryFilterType.Expression
                    && (item.Operation == null || (!item.Operation.IgnoreFilterValue && item.FilterValue.IsEmpty)));
            }
        }

        /// <summary>
        /// The filters as text: field caption, operation and values, joined by their logical
        /// operations.
        /// </summary>
        public string FilterDescription
        {
            get
            {
                List<string> parts = new List<string>();
                foreach (FilterExpression item in Filters)
                {
                    if (item.Field == null) continue;
                    string text = item.Field.Caption + " " + (item.Operation != null ? item.Operation.Name : item.Expression);
                    if (item.Operation == null || !item.Operation.IgnoreFilterValue)
                    {
                        if (!FilterValue.IsEmptyValue(item.FilterValue.Value1)) text += " " + item.FilterValue.Value1;
                        if (!FilterValue.IsEmptyValue(item.FilterValue.Value2)) text += " - " + item.FilterValue.Value2;
                    }
                    if (parts.Count > 0)
                    {
                        text = item.LogicalOperation.ToString().ToUpperInvariant() + " " + text;
                    }
                    parts.Add((item.HasBeginBracket ? "(" : "") + text + (item.HasEndBracket ? ")" : ""));
                }
                return string.Join(" ", parts);
            }
        }

        /// <summary>
        /// Raises SettingChanged unless IgnoreSettingChange is on.
        /// </summary>
        public void OnSettingChanged()
        {
            if (IgnoreSettingChange) return;
            SettingChanged?.Invoke(this);
        }

        /// <summary>
        /// Keeps the setting. Settings live with their engine; a product that stores them
        /// elsewhere overrides this.
        /// </summary>
        public virtual void Save()
        {
            IsChanged = false;
        }

        private FilterExpression CopyFilter(FilterExpression item)
        {
            FilterExpression copy = new FilterExpression(this, item.Field, item.Operation?.Name, new FilterValue(item.FilterValue.Value1, item.FilterValue.Value2));
            copy.Operation = item.Operation;
            copy.Expression = item.Expression;
            copy.LogicalOperation = item.LogicalOperation;
            copy.HasBeginBracket = item.HasBeginBracket;
            copy.HasEndBracket = item.HasEndBracket;
            return copy;
        }

        internal static void CopyItems<T>(TemplateFieldItemsCollection<T> source, TemplateFieldItemsCollection<T> target) where T : TemplateFieldItem
        {
            target.Clear();
            foreach (T item in source)
            {
                target.Add((T)item.Clone());
            }
        }

        /// <summary>
        /// The form identifiers are kept in: a GUID in its "D" form, lower-cased; any other text
        /// trimmed.
        /// </summary>
        public static string ConvertGuid(string guid)
        {
            if (guid == null) return null;
            System.Guid parsed;
            if (System.Guid.TryParse(guid.Trim(), out parsed))
            {
                return parsed.ToString("D");
            }
            return guid.Trim();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
