/*
 * Adds a query setting's link to its engine and its columns, and fills one setting from another.
 * AddRequiredColumns adds the engine's required columns that are missing, matched by key.
 * FillAsDefault replaces the setting's content with copies of another setting's content while
 * change notification is off. FillFrom calls it and then also copies the identity. Dispose drops
 * the event handlers and the engine.
 */
using System;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The members of a query setting that work with its engine and columns.
    /// </summary>
    public partial class QuerySettingCore : IDisposable
    {
        public QuerySettingCore(QueryEngineCore engine)
            : this()
        {
            Engine = engine;
        }

        public QueryEngineCore Engine { get; set; }

        public QueryColumnsCollection Columns { get; private set; } = new QueryColumnsCollection();

        public int ColumnsWidth
        {
            // Sums the column widths: columns 100 and 50 wide give 150, and no columns give 0.
            get { return Columns.Sum(item => item.Width); }
        }

        /// <summary>
        /// Adds the template's required columns the setting does not show yet.
        /// </summary>
        public void AddRequiredColumns()
        {
            // Without an engine there is no list of required columns, so the columns stay as they
            // are.
            if (Engine == null) return;
            foreach (ColumnItem item in Engine.RequiredColumns)
            {
                // The match is by key, so a column already shown keeps its own state and is not
                // added twice.
                if (!Columns.Contains(item.Key))
                {
                    Columns.Add(CopyColumn(item));
                }
            }
        }

        /// <summary>
        /// Takes the content of source: its filters, columns, sort, grouping, summary and options,
        /// as copies of its own. Name, identifiers and the default flag stay this setting's.
        /// </summary>
        public virtual void FillAsDefault(QuerySettingCore source)
        {
            // The old flag is restored in finally, so a caller that had already turned
            // notification off keeps it off, and the setters below raise no SettingChanged while
            // they run.
            bool backUp = IgnoreSettingChange;
            IgnoreSettingChange = true;
            try
            {
                Filters.Clear();
                foreach (FilterExpression item in source.Filters)
                {
                    Filters.Add(CopyFilter(item));
                }
                QuickFilter.Clear();
                foreach (QuickFilterExpression item in source.QuickFilter)
                {
                    // Each quick filter is rebuilt for this setting from its operation name, with
                    // a new FilterValue, so editing the copy leaves the source's values alone.
                    QuickFilterExpression copy = new QuickFilterExpression(this, item.Field, item.Operation?.Name);
                    copy.FilterValue = new FilterValue(item.FilterValue.Value1, item.FilterValue.Value2);
                    QuickFilter.Add(copy);
                }
                Columns.Clear();
                foreach (ColumnItem item in source.Columns)
                {
                    Columns.Add(CopyColumn(item));
                }
                CopyItems(source.Sort, Sort);
                CopyItems(source.Groups, Groups);
                CopyItems(source.GroupHeaders, GroupHeaders);
                CopyItems(source.Summary, Summary);
                Limit = source.Limit;
                SelectAllRecords = source.SelectAllRecords;
                RunOnload = source.RunOnload;
                ShowOnlySums = source.ShowOnlySums;
                LoadRecordsType = source.LoadRecordsType;
                SummaryLocation = source.SummaryLocation;
                IsQuickFilterHidden = source.IsQuickFilterHidden;
                AlwaysShowTotals = source.AlwaysShowTotals;
                // The first record is reset to 0 and not copied, so the filled setting starts from
                // the first record.
                LimitFirstRecord = 0;
            }
            finally
            {
                IgnoreSettingChange = backUp;
            }
        }

        /// <summary>
        /// Takes the whole of source, its name and identifiers included.
        /// </summary>
        public virtual void FillFrom(QuerySettingCore source)
        {
            FillAsDefault(source);
            Name = source.Name;
            Description = source.Description;
            // After this, both settings carry the same Guid.
            Guid = source.Guid;
            SystemGuid = source.SystemGuid;
            IsSystem = source.IsSystem;
            IsDefault = source.IsDefault;
            IsPickerSetting = source.IsPickerSetting;
            IsUnionSetting = source.IsUnionSetting;
        }

        internal ColumnItem CopyColumn(ColumnItem item)
        {
            ColumnItem copy = (ColumnItem)item.Clone();
            // The clone is pointed at this setting, so it does not share the source's column item.
            copy.Setting = this;
            return copy;
        }

        public void Dispose()
        {
            // Setting the event to null drops every handler, so later changes reach no one.
            SettingChanged = null;
            Engine = null;
        }
    }
}
