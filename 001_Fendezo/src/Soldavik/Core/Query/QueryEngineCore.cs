/*
 * Builds SQL from a query template plus a current setting, runs it either synchronously or through
 * asynchronous reports, and keeps paging state between runs. A setting picked by SetCurrentSetting
 * becomes CurrentSetting, either directly or by filling the default setting from it. Most list
 * properties (columns, filters, sort, groups, summary, limits) read through to that setting. Each
 * run clears the calling thread's cached selects and joins, builds a QuerySqlGeneratorCore under
 * sqlGeneratorLocker, and then queries the database outside that lock. Paging offsets are
 * normalised by LimitExecuteModeSetup against Limit and the last known row count, which
 * ExecuteSummary and some ExecuteDataSet calls refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using Fendezo.Framework.Core;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Utilities;
using Fendezo.Soldavik.Core.Application;

#pragma warning disable 1591

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Core query engine for the Soldavik framework that builds and executes SQL
    /// queries from the metadata described by a <see cref="QueryTemplateCore"/>.
    /// Exposes the public API consumed by UI layers for metadata-driven list display,
    /// filtering, sorting, grouping, summarylines generation and ORM query forwarding.
    /// </summary>
    /// <remarks>
    /// Typical lifecycle:
    /// <code>
    /// var engine = new QueryEngineCore(environment, template);
    /// engine.Initialize();
    /// engine.CurrentSetting.Filters.Add(filter);
    /// var rows = engine.Execute();
    /// </code>
    /// Settings (named filter/column/sort combinations) are managed through
    /// <see cref="Settings"/> and the <see cref="DefaultSetting"/>.
    /// </remarks>
    public class QueryEngineCore : IDisposable
    {
        /// <summary>
        /// Static factory used to create filter controls.
        /// </summary>
        private static IControlFactory filterControlFactory = null;

        /// <summary>
        /// Can be null. Environment then falls back to the application-wide environment, which is
        /// also what happens after Dispose clears this field.
        /// </summary>
        private Fendezo.Framework.Core.Application.ApplicationEnvironmentCore environment = null;

        /// <summary>
        /// The attribute only informs designers and serializers. The auto-property still starts as
        /// false because that is the bool default.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool HasQuickFilter { get; set; }

        /// <summary>
        /// Reads and writes CurrentSetting directly, so it throws when no current setting can be
        /// resolved.
        /// </summary>
        public UiAnchorStyle SummaryLocation
        {
            get { return CurrentSetting.SummaryLocation; }
            set { CurrentSetting.SummaryLocation = value; }
        }

        /// <summary>
        /// Static, so one factory is shared by every engine in the process.
        /// </summary>
        public static IControlFactory FilterControlFactory
        {
            get { return filterControlFactory; }
            set { filterControlFactory = value; }
        }

        /// <summary>
        /// Gets or sets the packet size for incremental (paged) query execution.
        /// </summary>
        public int PacketSize
        {
            // Defaults to 10 through the packetSize field. It is passed as the packet size to
            // Database.QueryAsync in the private ExecuteReader.
            get { return this.packetSize; }
            set { this.packetSize = value; }
        }
        public Fendezo.Framework.Core.Application.ApplicationEnvironmentCore Environment
        {
            get
            {
                // The per-instance environment wins when present. Otherwise the global
                // FendezoApplication environment is used.
                return this.environment == null ? FendezoApplication.EnvironmentCore : this.environment;
            }
        }

        /// <summary>
        /// Delegates with a null template, so the field, filter, sort and summary defaults start as
        /// empty collections.
        /// </summary>
        public QueryEngineCore(Fendezo.Framework.Core.Application.ApplicationEnvironmentCore environment) : this(environment, null)
        {
        }

        private int packetSize = 10;
        private QueryTemplateCore queryTemplateCore = null;
        /// <summary>
        /// Each thread gets its own cached select list, starting at null. The Selects getter builds
        /// the list lazily for that thread, and RefreshSqlInfo resets only the calling thread's
        /// copy.
        /// </summary>
        private ThreadLocal<TemplateFieldsCollection> selectsThread = new ThreadLocal<TemplateFieldsCollection>(() => null);
        /// <summary>
        /// Per-thread join cache, with the same lifecycle as selectsThread: built lazily by Joins
        /// and reset by RefreshSqlInfo on the calling thread.
        /// </summary>
        private ThreadLocal<JoinsCollection> joinsThread = new ThreadLocal<JoinsCollection>(() => null);
        /// <summary>
        /// Resolved lazily by CurrentSetting when null. In CloneAsDefault mode it holds
        /// DefaultSetting filled from the chosen setting.
        /// </summary>
        private QuerySettingCore currentSetting;
        /// <summary>
        /// While non-null it overrides currentSetting in the CurrentSetting getter. BeginEdit sets
        /// it; EndEdit and SetCurrentSetting clear it.
        /// </summary>
        private QuerySettingCore editableSetting;
        private QuickSearchCollection quickSearch;
        private QuerySettingsCollection settings;
        private QuerySettingCore lastSetting;
        /// <summary>
        /// The setting the user actually selected. In CloneAsDefault mode it differs from
        /// currentSetting, which is the default setting filled from it.
        /// </summary>
        private QuerySettingCore originalCurrentSetting;
        private string user;
        private TemplateFilterCollection defaultFilters;
        private TemplateGroupCollection defaultGroups;
        private TemplateSortCollection defaultSort;
        private TemplateSummaryCollection defaultSummary;
        /// <summary>
        /// Re-entrance guard for PerformOriginalSettingChanged.
        /// </summary>
        private bool isSettingChangeInProgress = false;
        private bool wasExecuted = false;
        private LimitExecuteMode currentLimitExecuteMode = LimitExecuteMode.None;
        /// <summary>
        /// Non-null only during ExecuteDataSet with a group result. While set, LimitFirstRecord and
        /// LastSummaryCount read and write the group's values instead of the setting's.
        /// </summary>
        private QueryResult groupResult = null;
        /// <summary>
        /// Row count used to clamp paging offsets. ExecuteSummary writes it from the COUNT column,
        /// and ExecuteDataSet writes it when SelectAllRecords is 1 and there are no summary items.
        /// </summary>
        private int lastSummaryCount;
        /// <summary>
        /// Per-instance lock around SQL generation only. The database calls themselves run after
        /// the lock is released.
        /// </summary>
        private object sqlGeneratorLocker = new object();
        private QueryResult result = null;
        /// <summary>
        /// Copied onto every QueryResult built by CreateResult.
        /// </summary>
        public Action<QueryResult, Action> AsynchronousHeaderSetter;
        private IDataEngine ormDataEngine = null;
        private bool letSelectAllRecords = false;

        /// <summary>
        /// Gets or sets whether fast query must be used for ORM references load.
        /// </summary>
        private bool useFastReferencesLoadForOrm = false;

        /// <summary>
        /// Static, so Initialize calls on different engines are serialized against each other, not
        /// only on one instance.
        /// </summary>
        private static object syncRoot = new object();

        public ListBehaviour Behaviour
        {
            get;
            set;
        }

        /// <summary>
        /// Reads environment.UserName and environment.QueryManager directly, so environment must
        /// not be null here even though the Environment property has a fallback.
        /// </summary>
        public QueryEngineCore(Fendezo.Framework.Core.Application.ApplicationEnvironmentCore environment, QueryTemplateCore template, bool isCachedTemplate = false, bool useManager = true)
        {
            this.environment = environment;
            Behaviour = ListBehaviour.List;
            CurrentSettingMode = CurrentSettingMode.CloneAsDefault;
            // ORM engine preloaded with a single SimpleDataRow. RefreshReportProperties passes it
            // to the template.
            ormDataEngine = new SimpleDataEngine();
            ormDataEngine.LoadDataSource(new SimpleDataRow());
            ShowPostponeColumns = false;
            User = environment.UserName;
            if (template != null)
            {
                if (useManager)
                {
                    // Registration, the CurrentEngine assignment and template initialization run
                    // as one step under the manager's lock. The engine keeps whatever
                    // RegisterTemplate returns, not the template argument.
                    lock(environment.QueryManager.SyncRoot)
                    {
                        QueryTemplateCore = this.environment.QueryManager.RegisterTemplate(template);
                        QueryTemplateCore.CurrentEngine = this;
                        QueryTemplateCore.Initialize();
                    }
                }
                else
                {
                    QueryTemplateCore = template;
                    QueryTemplateCore.CurrentEngine = this;
                    QueryTemplateCore.Initialize();
                }

                // Copied once from the template at construction; later template changes do not
                // update it.
                ShowOrmResultColumns = this.QueryTemplateCore.ShowOrmResultColumns;
                this.OrmEntityRowQueryResultCreator = QueryTemplateCore.QueryResultCreator;

                // The default filters come from the template's GetDefaultFilters, while groups,
                // sort and summary are cloned from the template's own collections.
                InitializeDefaultFilters();
                defaultGroups = (TemplateGroupCollection)QueryTemplateCore.Groups.Clone();
                defaultSort = (TemplateSortCollection)QueryTemplateCore.Sort.Clone();
                defaultSummary = (TemplateSummaryCollection)QueryTemplateCore.Summary.Clone();
            }
            else
            {
                defaultFilters = new TemplateFilterCollection();
                defaultGroups = new TemplateGroupCollection();
                defaultSort = new TemplateSortCollection();
                defaultSummary = new TemplateSummaryCollection();
            }
            // Created last because QuerySettingsCollection receives this engine, whose template
            // and defaults must already be set.
            settings = new QuerySettingsCollection(this);
        }
        /// <summary>
        /// Initializes default filters.
        /// </summary>
        public void InitializeDefaultFilters()
        {
            // Reuses the existing collection object when there is one, so holders of
            // DefaultFilters see the refilled contents. Requires a non-null QueryTemplateCore.
            if (defaultFilters == null)
            {
                defaultFilters = new TemplateFilterCollection();
            }
            defaultFilters.Clear();

            foreach (var filter in QueryTemplateCore.GetDefaultFilters())
            {
                defaultFilters.Add(filter);
            }

        }

        public bool ShowPostponeColumns { get; set; }

        public string InfoText { get { return QueryTemplateCore.InfoText; } }
        public QueryTemplateCore QueryTemplateCore
        {
            get { return queryTemplateCore; }
            set { queryTemplateCore = value; }
        }
        /// <summary>
        /// Gets format for current row.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public CellFormat GetFormat(DataRow row)
        {
            return QueryTemplateCore.CellFormatter.GetFormat(row);
        }
        public Query.QuickFilterCollection QuickFilter { get { return CurrentSetting.QuickFilter; } }
        public EmptyFilterCollection EmptyFilter { get { return QueryTemplateCore.EmptyFilter; } }
        public string QuickSearchText
        {
            get
            {
                return QuickSearch.SearchExpression;
            }
            set
            {
                // Typing a non-empty search while the setting counts as an empty filter first
                // removes every filter with FullClear, so the search runs on its own. Setting an
                // empty text leaves filters untouched.
                if (!String.IsNullOrEmpty(value) && CurrentSetting.IsEmptyFilter)
                {
                    CurrentSetting.Filters.FullClear();
                }
                QuickSearch.SearchExpression = value;
            }
        }
        /// <summary>
        /// Cleras quicksearch text if no rows returned
        /// </summary>
        public bool QuickSearchClearIfNoRows { get; set; }

        /// <summary>
        /// No-op hook for subclasses; the engine itself never calls it.
        /// </summary>
        public virtual void LoadSettingsCollection(QuerySettingsCollection querySettingsCollection, bool bySecurityId)
        {
            //Можно переопределить
        }
        public QuerySettingCore CurrentSetting
        {
            // Resolution order: the setting under edit, then the cached current setting, then the
            // first entry of Settings. Returns null when none exist.
            get
            {
                if (editableSetting != null) return editableSetting;

                if (currentSetting == null && Settings != null && Settings.Count > 0)
                {
                    currentSetting = Settings[0];
                }
                return currentSetting;
            }
        }
        public string QueryId
        {
            get
            {
                return QueryTemplateCore.QueryId;
            }
        }
        public TemplateField KeyField
        {
            get
            {
                // The key name is upper-cased and trimmed before the lookup, so Fields is keyed on
                // that normalised form.
                return Fields[QueryTemplateCore.KeyField.ToUpper().Trim()];
            }
        }
        public TemplateField SearchKeyField
        {
            get
            {
                // Falls back to KeyField when SearchKeyField is null, empty or whitespace. For
                // example, SearchKeyField " " with KeyField "id" looks up "ID".
                var key = QueryTemplateCore?.SearchKeyField?.ToUpper()?.Trim();
                if (String.IsNullOrWhiteSpace(key))
                {
                    key = QueryTemplateCore?.KeyField?.ToUpper()?.Trim();
                }
                return Fields[key];
            }
        }
        public TemplateFieldsCollection Fields
        {
            get
            {
                return QueryTemplateCore?.Fields;
            }
        }
        public TemplateItemsCollection Items
        {
            get
            {
                return QueryTemplateCore?.Items;
            }
        }
        public QueryViewTreeCollection View
        {
            get
            {
                return QueryTemplateCore.View;
            }
        }
        public QueryColumnsCollection Columns
        {
            get
            {
                return CurrentSetting.Columns;
            }
        }
        public TemplateFilterCollection Filters
        {
            get
            {
                // Unlike most pass-through properties here, this one tolerates a missing current
                // setting and returns null.
                if (CurrentSetting == null)
                {
                    return null;
                }
                return CurrentSetting.Filters;
            }
        }
        public bool IsChanged
        {
            get
            {
                return CurrentSetting.IsChanged;
            }
            set
            {
                CurrentSetting.IsChanged = value;
            }
        }
        public bool IsQuickFilterHidden
        {
            get
            {
                return CurrentSetting.IsQuickFilterHidden;
            }
            set
            {
                CurrentSetting.IsQuickFilterHidden = value;
            }
        }
        public bool IsEmptyFilter
        {
            get
            {
                return CurrentSetting.IsEmptyFilter;
            }
        }
        public virtual bool IsExportEnabled
        {
            get
            {
                return true;
            }
        }
        public virtual bool IsPrintEnabled
        {
            get
            {
                return true;
            }
        }

        public QuickSearchCollection QuickSearch
        {
            get
            {
                // Cloned from the template on first use and kept for the engine's lifetime.
                // RefreshQuickSearchFields refills it from the string fields in Selects.
                if (quickSearch == null)
                {
                    quickSearch = (QuickSearchCollection)this.QueryTemplateCore.QuickSearch.Clone();
                }
                return quickSearch;
            }
        }
        public Query.GroupHeadersCollection GroupHeaders { get { return CurrentSetting.GroupHeaders; } }
        public TemplateGroupCollection Groups { get { return CurrentSetting.Groups; } }
        public bool MustShowTotals
        {
            get
            {
                // With no current setting the null-coalescing makes this true. Otherwise totals
                // show when AlwaysShowTotals is set or the summary has at least one item.
                return (CurrentSetting?.AlwaysShowTotals ?? true) || CurrentSetting?.Summary?.Count > 0;
            }
        }
        private TemplateFieldsCollection selects
        {
            get { return selectsThread.Value; }
            set { selectsThread.Value = value; }
        }
        public TemplateFieldsCollection Selects
        {
            get
            {
                // A null value on this thread means the cache was reset, so the whole list is
                // rebuilt from the current setting.
                if (selects == null)
                {
                    CreateSelects();
                }
                return selects;
            }
            set { selects = value; }
        }
        /// <summary>
        /// Adds the field GetFieldForSelect chooses and then its link field. Each is added only
        /// when not already present, so repeated fields across columns, groups and sort appear
        /// once.
        /// </summary>
        private void AddSelect(TemplateField field)
        {
            if (field == null) return;
            var managerItem = GetFieldForSelect(field);
            if (!selects.Contains(managerItem) && managerItem != null)
            {
                selects.Add(managerItem);
            }
            var linkField = managerItem.GetLinkField();
            if (linkField != null)
            {
                if (!selects.Contains(linkField))
                {
                    selects.Add(linkField);
                }
            }
        }

        /// <summary>
        /// Получает дополнительное поле, которое необходимо выбирать в зависимости от необходимости поля
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        protected virtual TemplateField GetFieldForSelect(TemplateField field)
        {
            return field;
        }

        /// <summary>
        /// Order matters for the generated select list. The key field always comes first, then
        /// visible columns, required columns, groups, sort, the template's default selects, and
        /// fields used by cell-format filters.
        /// </summary>
        private void CreateSelects()
        {
            selects = new TemplateFieldsCollection();

            AddSelect(KeyField);
            Columns.ExecuteForEachField(AddSelect);
            RequiredColumns.ExecuteForEachField(AddSelect);
            Groups.ExecuteForEachField(AddSelect);
            Sort.ExecuteForEachField(AddSelect);
            foreach (var field in DefaultSelects)
            {
                AddSelect(field);
            }
            AddCellFormattersToSelects();

            // Runs last so the quick search covers every string field that ended up in the select
            // list.
            RefreshQuickSearchFields();
        }
        private void RefreshQuickSearchFields()
        {
            // Only String and Text fields become quick-search targets. An Add that throws, for
            // whatever reason, is swallowed so one bad field does not abort the rebuild.
            var strings = selects.Where(item => item.Type.InList(QueryFieldType.String, QueryFieldType.Text)).Distinct();
            QuickSearch.Clear();
            foreach (TemplateField field in strings)
            {
                try
                {
                    QuickSearch.Add(field);
                }
                catch
                {
                }
            }

        }
        private void AddCellFormattersToSelects()
        {
            foreach (FormatExpression item in QueryTemplateCore.CellFormatter)
            {
                // Formatters flagged to apply only with visible columns are skipped. Their fields
                // are selected only if some column already brings them in.
                if (!item.FormatOnlyWhenColumnsVisible)
                {
                    foreach (FilterExpression filter in item)
                    {
                        AddSelect(filter.Field);
                    }
                }
            }
        }
        private JoinsCollection joins
        {
            get { return joinsThread.Value; }
            set { joinsThread.Value = value; }
        }
        public JoinsCollection Joins
        {
            get
            {
                if (joins == null)
                {
                    // The false argument marks the regular joins; SummaryJoins passes true.
                    joins = new JoinsCollection(this, false);
                    joins.Create();
                }
                return joins;
            }
            set
            {
                // Clearing the cache also resets the Joins of every joined template, so nested
                // join data is rebuilt on the next access.
                if (value == null && joins != null)
                {
                    foreach (QueryTemplateCore item in joins)
                    {
                        item.Joins = null;
                    }
                }
                joins = value;
            }
        }
        /// <summary>
        /// Runs every time when summery count needed, and also for joins that used only in subsequent filters.
        /// </summary>
        public JoinsCollection SummaryJoins
        {
            // Not cached: every read builds and creates a fresh collection.
            get
            {
                JoinsCollection summaryJoins = new JoinsCollection(this, true);
                summaryJoins.Create();
                return summaryJoins;
            }
        }
        public TemplateSortCollection Sort { get { return CurrentSetting.Sort; } }
        public bool RunOnload
        {
            get { return CurrentSetting.RunOnload; }
            set { CurrentSetting.RunOnload = value; }
        }
        public int SelectAllRecords
        {
            get { return CurrentSetting.SelectAllRecords; }
            set { CurrentSetting.SelectAllRecords = value; }
        }
        public int Limit
        {
            get { return CurrentSetting.Limit; }
            set { CurrentSetting.Limit = value; }
        }
        public LoadRecordsType LoadRecordsType
        {
            get { return CurrentSetting.LoadRecordsType; }
            set { CurrentSetting.LoadRecordsType = value; }
        }
        public int LimitFirstRecord
        {
            // Redirects to the group being paged during a group execution; otherwise uses the
            // setting's offset.
            get { return groupResult != null ? groupResult.LimitFirstRecord : CurrentSetting.LimitFirstRecord; }
            set
            {
                if (groupResult != null)
                {
                    groupResult.LimitFirstRecord = value;
                }
                else
                {
                    CurrentSetting.LimitFirstRecord = value;
                }
            }
        }
        public TemplateSummaryCollection Summary { get { return CurrentSetting.Summary; } }
        public QuerySettingsCollection Settings { get { return settings; } }
        public QuerySettingCore LastSetting
        {
            get
            {
                return lastSetting;
            }
        }
        public QuerySettingCore OriginalCurrentSetting
        {
            get
            {
                return originalCurrentSetting;
            }
        }
        public QuerySettingCore DefaultSetting
        {
            get
            {
                // May be null; SetCurrentSetting, CurrentSettingChange and PrepareDefaultSetting
                // check for that before touching it.
                return Settings.DefaultSetting;
            }
        }

        public void Initialize()
        {
            // Uses the application-wide user name and loads settings by security id.
            Initialize(FendezoApplication.EnvironmentCore.UserName);
        }

        public bool IsInitialized { get; set; } = false;

        public void Initialize(QuerySettingsCollection settings)
        {
            // FillFrom copies entries from a prepared collection instead of loading them. user is
            // still taken from the application environment, not the Environment property.
            lock (syncRoot)
            {
                user = FendezoApplication.EnvironmentCore.UserName;

                Settings.FillFrom(settings);
                IsInitialized = true;
            }
        }
        public void Initialize(string user)
        {
            Initialize(user, true);
        }

        public virtual void Initialize(string user, bool loadSettingsBySecurityId)
        {
            lock (syncRoot)
            {
                this.user = user;
                // The first argument is always false from this engine. Marks the engine
                // initialized only after the settings collection has been loaded.
                Settings.Initialize(false, loadSettingsBySecurityId);
                IsInitialized = true;
            }
        }
        public string User { get { return user; } set { user = value; } }
        public int ColumnsWidth
        {
            get
            {
                return CurrentSetting.ColumnsWidth;
            }
        }
        public QueryColumnsCollection DefaultColumns { get { return QueryTemplateCore.DefaultColumns; } }
        public QueryColumnsCollection RequiredColumns { get { return QueryTemplateCore.RequiredColumns; } }
        public TemplateFieldsCollection DefaultSelects { get { return QueryTemplateCore.Selects; } }
        public bool CanSave { get { return QueryTemplateCore.CanSave; } }
        public TemplateFilterCollection DefaultFilters { get { return defaultFilters; } set { defaultFilters = value; } }
        public TemplateGroupCollection DefaultGroups { get { return defaultGroups; } }
        public TemplateSortCollection DefaultSort { get { return defaultSort; } }

        public Func<OrmEntityRowQueryResult> OrmEntityRowQueryResultCreator { get; set; }

        public TemplateSummaryCollection DefaultSummary { get { return defaultSummary; } }
        public void BeginEdit(string name)
        {
            // Throws or fails in the same way as the settings indexer when the name is unknown.
            BeginEdit(settings[name]);
        }
        public void BeginEdit(QuerySettingCore setting)
        {
            // Until EndEdit, CurrentSetting returns this setting, so every pass-through property
            // and execution works on it.
            editableSetting = setting;
            // Points the template of the setting's own engine at that engine, which can be a
            // different engine from this one.
            setting.Engine.QueryTemplateCore.CurrentEngine = setting.Engine;
            setting.AddRequiredColumns();
        }
        public void EndEdit()
        {
            editableSetting = null;
        }
        public void SetCurrentSetting(string name)
        {
            // An unknown name goes to the null branch, which only clears editableSetting. The
            // current setting is therefore kept, not reset.
            if (settings.Contains(name))
            {
                SetCurrentSetting(settings[name]);
            }
            else
            {
                SetCurrentSetting((QuerySettingCore)null);
            }
        }

        public void SetCurrentSettingBySystemGuid(string settingGuid)
        {
            // ConvertGuid normalises the incoming text before comparison with SystemGuid. An
            // unmatched guid leaves the current setting unchanged, just like an unknown name.
            var convertedGuid = QuerySettingCore.ConvertGuid(settingGuid);
            var current = Settings.FirstOrDefault(item => item.SystemGuid == convertedGuid);
            if (current != null)
            {
                SetCurrentSetting(current);
            }
            else
            {
                SetCurrentSetting((QuerySettingCore)null);
            }
        }

        public void SetCurrentSettingByGuid(string guid)
        {
            var convertedGuid = QuerySettingCore.ConvertGuid(guid);
            var current = Settings.FirstOrDefault(item => item.Guid == convertedGuid);
            if (current != null)
            {
                SetCurrentSetting(current);
            }
            else
            {
                SetCurrentSetting((QuerySettingCore)null);
            }
        }
        public void SetCurrentPickerSetting()
        {
            // When no picker setting exists, this passes null and the current setting stays as it
            // was.
            var current = Settings.FirstOrDefault(item => item.IsPickerSetting);
            SetCurrentSetting(current);
        }
        public CurrentSettingMode CurrentSettingMode { get; set; }
        public void SetCurrentSetting(QuerySettingCore setting)
        {
            // Any pending edit is abandoned even if the call then returns early.
            editableSetting = null;
            QuerySettingCore tempSetting = null;
            if (setting == null)
            {
                return;
            }
            var current = settings.FirstOrDefault(item => item.Guid == setting.Guid);
            // A setting that is not in the collection is accepted only when it is a union setting.
            // Otherwise currentSetting is cleared, and the next CurrentSetting read falls back to
            // Settings[0].
            if (!setting.IsUnionSetting && current == null)
            {
                currentSetting = null;
                return;
            }
            // Exactly one setting is marked current afterwards: the matched collection entry or,
            // in CloneAsDefault mode, originalCurrentSetting.
            foreach (var item in settings)
            {
                item.IsCurrent = false;
            }
            if (current != null)
            {
                current.IsCurrent = true;
                tempSetting = current;
            }
            else
            {
                tempSetting = setting;
            }

            if (tempSetting != null)
            {
                if (CurrentSettingMode == CurrentSettingMode.CloneAsDefault)
                {
                    currentSetting = DefaultSetting;
                    // Removing and re-adding the handler keeps exactly one subscription across
                    // repeated calls. It also ensures any SettingChanged raised while
                    // FillAsDefault runs is not handled.
                    currentSetting.SettingChanged -= CurrentSettingChange;
                    currentSetting.FillAsDefault(tempSetting);
                    currentSetting.SettingChanged += CurrentSettingChange;
                    originalCurrentSetting = tempSetting;
                    if (!tempSetting.IsDefault)
                    {
                        lastSetting = tempSetting;
                    }
                    // The filled default stays unflagged; the user-chosen setting carries
                    // IsCurrent.
                    currentSetting.IsCurrent = false;
                    originalCurrentSetting.IsCurrent = true;
                }
                else if (CurrentSettingMode == CurrentSettingMode.Direct)
                {
                    currentSetting = tempSetting;
                    originalCurrentSetting = tempSetting;
                    if (!tempSetting.IsDefault)
                    {
                        lastSetting = tempSetting;
                    }
                    originalCurrentSetting.IsCurrent = true;
                }
                if (DefaultSetting != null)
                {
                    // The default setting is marked deleted whenever another setting is chosen.
                    // PrepareDefaultSetting then removes it from Settings, or reinserts it when it
                    // is the chosen one.
                    if (originalCurrentSetting == DefaultSetting)
                    {
                        DefaultSetting.IsDeleted = false;
                    }
                    else
                    {
                        DefaultSetting.IsDeleted = true;
                    }
                }
                PrepareDefaultSetting();
            }
        }
        protected void RenewDefaultSetting()
        {
            Settings.RenewDefaultSetting();
            PrepareDefaultSetting();
        }
        public event Action<QuerySettingCore> OriginalSettingChanged;
        private void CurrentSettingChange(QuerySettingCore setting)
        {
            // Runs on SettingChanged of the current setting, and only once Settings is
            // initialized. In CloneAsDefault mode, an edit of the filled default makes the default
            // itself the original setting, undeletes it and puts it back into Settings.
            if (Settings?.IsInitialized == true)
            {
                if (originalCurrentSetting != currentSetting)
                {
                    originalCurrentSetting.IsCurrent = false;
                    originalCurrentSetting = currentSetting;
                    if (currentSetting == DefaultSetting)
                    {
                        DefaultSetting.IsDeleted = false;
                        PrepareDefaultSetting();
                    }
                    if (originalCurrentSetting != null)
                    {
                        originalCurrentSetting.IsCurrent = true;
                    }
                    PerformOriginalSettingChanged(OriginalCurrentSetting);
                }
            }
        }
        /// <summary>
        /// Начинает событие <see cref="OriginalSettingChanged"/> с защитой от рекурсии.
        /// </summary>
        /// <param name="setting"></param>
        public void PerformOriginalSettingChanged(QuerySettingCore setting)
        {
            // A handler that changes the setting again triggers a nested call, which returns
            // immediately instead of recursing. The finally block resets the flag even when a
            // handler throws.
            if (isSettingChangeInProgress) { return; }
            try
            {
                isSettingChangeInProgress = true;
                if (OriginalSettingChanged != null)
                {
                    OriginalSettingChanged(setting);
                }
            }
            finally
            {
                isSettingChangeInProgress = false;
            }
        }
        protected void PrepareDefaultSetting()
        {
            if (DefaultSetting == null) { return; }
            // Keeps the collection consistent with IsDeleted: a deleted default is removed, and a
            // live one sits at index 0.
            if (DefaultSetting.IsDeleted)
            {
                if (Settings.Contains(DefaultSetting))
                {
                    Settings.Remove(DefaultSetting);
                }
            }
            else
            {
                if (!Settings.Contains(DefaultSetting))
                {
                    Settings.Insert(0, DefaultSetting);
                }
            }
        }
        public void Save()
        {
            // Individual settings are saved only when the template allows it. SaveCurrent runs
            // either way.
            if (CanSave)
            {
                foreach (var setting in Settings)
                {
                    setting.Save();
                }
            }
            SaveCurrent();
        }
        public void RefreshSqlInfo()
        {
            // Setting both to null clears only the calling thread's caches. The Joins setter also
            // resets the nested join templates.
            Selects = null;
            Joins = null;
        }
        public virtual QuerySqlGeneratorCore GetSqlGenerator()
        {
            // Always clears the caches first, so the generator rebuilds selects and joins from the
            // current setting. Callers that refresh before calling this get the same result.
            RefreshSqlInfo();
            return new QuerySqlGeneratorCore(this);
        }
        public bool WasExecuted { get { return wasExecuted; } set { wasExecuted = value; } }
        protected virtual void PrepareExecute()
        {
            //Можно переопределить в конечном компоненте
        }
        public string GetIdentityQuery()
        {
            var sqlGenerator = GetSqlGenerator();
            string sql = sqlGenerator.GenerateSelectKeySqlSentence();
            DbParametersList parameters = sqlGenerator.SqlParameters;
            // Parameters are inlined into the returned text, so the string can be read or logged
            // without the parameter list.
            sql = ReplaceSqlWithParameters(sql, parameters);
            return sql;
        }

        public DataRowCollection ExecuteByFieldEquals(TemplateField field, object keyFieldValue, int limit = 0)
        {
            PrepareExecute();
            DataRowCollection rows = null;
            if (BeforeExecute != null)
            {
                BeforeExecute(this, new EventArgs());
            }
            string sql;
            DbParametersList parameters;
            // Only SQL generation is inside the lock; the query and the AfterExecute handlers run
            // after it is released.
            lock (sqlGeneratorLocker)
            {
                RefreshSqlInfo();
                var sqlGenerator = GetSqlGenerator();
                sql = sqlGenerator.GenerateFieldEqualsSentence(field, keyFieldValue, limit);
                parameters = sqlGenerator.SqlParameters;
            }
            wasExecuted = true;
            // Runs through FendezoApplication.EnvironmentCore.Database, not the Environment
            // property.
            rows = FendezoApplication.EnvironmentCore.Database.Query(sql, parameters);
            if (AfterExecute != null)
            {
                AfterExecute(this, new EventArgs(), rows);
            }
            return rows;
        }
        public DataRowCollection ExecuteByKeyField(object keyFieldValue)
        {
            PrepareExecute();
            DataRowCollection rows = null;
            if (BeforeExecute != null)
            {
                BeforeExecute(this, new EventArgs());
            }
            string sql;
            DbParametersList parameters;
            lock (sqlGeneratorLocker)
            {
                RefreshSqlInfo();
                var sqlGenerator = GetSqlGenerator();
                sql = sqlGenerator.GenerateKeyFieldSentence(keyFieldValue);
                parameters = sqlGenerator.SqlParameters;
            }
            wasExecuted = true;
            rows = FendezoApplication.EnvironmentCore.Database.Query(sql, parameters);
            if (AfterExecute != null)
            {
                AfterExecute(this, new EventArgs(), rows);
            }
            return rows;
        }
        public LimitExecuteMode CurrentLimitExecuteMode
        {
            get { return currentLimitExecuteMode; }
            set { currentLimitExecuteMode = value; }
        }
        public DataRowCollection Execute()
        {
            // Uses the stored mode once, because ExecuteDataSet resets currentLimitExecuteMode to
            // None after each run.
            return Execute(currentLimitExecuteMode);
        }

        public event EventHandler BeforeExecute;
        public delegate void AfterExecuteEventDelegate(object sender, EventArgs e, DataRowCollection dataRows);
        public event AfterExecuteEventDelegate AfterExecute;

        /// <summary>
        /// Выполняет запрос и возвращает строки результата
        /// </summary>
        /// <returns></returns>
        public DataRowCollection Execute(LimitExecuteMode mode, QueryResult groupResult = null, bool isExplainMode = false)
        {
            // Requires the returned data set to contain a table named "resultset".
            return ExecuteDataSet(mode, groupResult, isExplainMode).Tables["resultset"].Rows;
        }

        public virtual DataSet ExecuteDataSet(LimitExecuteMode mode, QueryResult groupResult = null, bool isExplainMode = false)
        {
            PrepareExecute();
            DataSet result = null;
            using (new Application.DatabaseSession(Environment))
            {
                // Setting changes made while this query runs, for example by LimitExecuteModeSetup
                // changing the offset, are ignored. The previous flag value is restored in finally
                // even if the query throws.
                bool backUp = this.CurrentSetting.IgnoreSettingChange;
                try
                {
                    this.CurrentSetting.IgnoreSettingChange = true;
                    if (BeforeExecute != null)
                    {
                        BeforeExecute(this, new EventArgs());
                    }

                    TemplateFilterCollection groupFilter = null;

                    // Only a QueryGroupResult adds a filter limiting rows to that group's header
                    // values. Any group result still redirects the paging offset below.
                    if (groupResult != null && groupResult is QueryGroupResult)
                    {
                        groupFilter = Groups.GetFilter(groupResult.Header);
                    }

                    // Must be set before LimitExecuteModeSetup so that the offset and clamps apply
                    // to the group being paged, not to the setting.
                    this.groupResult = groupResult;
                    LimitExecuteModeSetup(mode);
                    string sql;
                    DbParametersList parameters;
                    lock (sqlGeneratorLocker)
                    {
                        RefreshSqlInfo();
                        QuerySqlGeneratorCore sqlGenerator = GetSqlGenerator();
                        sqlGenerator.GroupFilter = groupFilter;
                        sql = sqlGenerator.SqlSentenceString;
                        parameters = sqlGenerator.SqlParameters;
                    }

                    wasExecuted = true;
                    currentLimitExecuteMode = LimitExecuteMode.None;
                    if (isExplainMode)
                    {
                        // The plain prefix assumes a database that accepts EXPLAIN in front of a
                        // select.
                        sql = "EXPLAIN " + sql;
                    }

                    if (Environment?.UseLastExecuteSqlLogging == true)
                    {
                        // The logged copy has parameters inlined; the query itself still runs with
                        // the parameter list.
                        LastExecuteSql = ReplaceSqlWithParameters(sql, parameters);
                    }
                    result = Environment.Database.QueryDataSet(sql, parameters);
                    PrepareResultDataSet(result);
                    if (this.SelectAllRecords == 1 && this.Summary.Count == 0)
                    {
                        // With SelectAllRecords at 1 and no summary items, this row count becomes
                        // the clamp for later paging. For example, 37 returned rows make 37 the
                        // highest allowed first record.
                        lastSummaryCount = result.Tables["resultset"].Rows.Count;
                    }
                    // Cleared after the query so later reads of LimitFirstRecord and
                    // LastSummaryCount use the setting again. This line is skipped if the query
                    // throws.
                    this.groupResult = null;
                    if (AfterExecute != null)
                    {
                        AfterExecute(this, new EventArgs(), result.Tables["resultset"].Rows);
                    }
                }
                finally
                {
                    this.CurrentSetting.IgnoreSettingChange = backUp;
                }
            }

            return result;
        }

        /// <summary>
        /// Подготавливает результат выполнения запроса.
        /// </summary>
        /// <param name="result"></param>
        /// <param name="limit"></param>
        private void PrepareResultDataSet(DataSet result, int limit = 0)
        {
            // The limit argument is not used; only the "resultset" table is handed to the override
            // hook.
            DataRowCollection rows = result.Tables["resultset"].Rows;
            PrepareResultCollection(rows);
        }
        protected virtual void PrepareResultCollection(DataRowCollection result)
        {
            //Можно переопределить
        }
        protected virtual string ReplaceSqlWithParameters(string sql, DbParametersList parameters)
        {
            return Environment.Database.ReplaceSqlWithParameters(sql, parameters);
        }

        /// <summary>
        /// Подготовка SQL строки в соответствии с выбранным режимом обработки запросов
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="ignoreLastSummaryCount">
        /// Если флаг установлен, то не учитывается количество записей полученное в последнем запросе. 
        /// Таким образом примешивается только сдвиг для режима получения данных постранично.
        /// </param>
        private void LimitExecuteModeSetup(LimitExecuteMode mode, bool ignoreLastSummaryCount = false)
        {
            // Explicit mode keeps whatever offset the caller set, with no clamping or rounding.
            if (mode == LimitExecuteMode.Explicit) { return; }
            if (IsChanged)
            {
                // A changed setting always restarts at the first record, whatever paging mode was
                // requested.
                LimitFirstRecord = 0;
            }
            else if (mode == LimitExecuteMode.First || mode == LimitExecuteMode.None)
            {
                LimitFirstRecord = 0;
            }
            else if (mode == LimitExecuteMode.Next)
            {
                LimitFirstRecord += Limit;
            }
            else if (mode == LimitExecuteMode.Prev)
            {
                LimitFirstRecord -= Limit;
            }
            else if (mode == LimitExecuteMode.Last)
            {
                // Pushed to the maximum and then pulled back by the clamp below. With 47 known
                // rows and Limit 10 it becomes 47 and then rounds down to 40.
                LimitFirstRecord = Int32.MaxValue;
            }
            // Keeps the offset within the known row count. With Limit 10 and 25 known rows, Next
            // from 20 gives 30, then the clamp gives 25, and rounding gives 20.
            if (!ignoreLastSummaryCount && LimitFirstRecord > LastSummaryCount)
            {
                LimitFirstRecord = LastSummaryCount;
            }
            // Prev from the first page gives a negative offset, for example 0 - 10, which is
            // raised back to 0.
            if (LimitFirstRecord < 0)
            {
                LimitFirstRecord = 0;
            }
            // Rounds down to a page boundary only for plain list paging. Group paging keeps the
            // exact offset, and a Limit of 0 or less skips rounding.
            if (groupResult == null)
            {
                if (Limit > 0)
                {
                    LimitFirstRecord = LimitFirstRecord - (LimitFirstRecord % Limit);
                }
            }
        }

        public void ExecuteReader(AsynchronousQueryResult report)
        {
            ExecuteReader(report, LimitExecuteMode.None);
        }

        public void ExecuteReader(AsynchronousQueryResult report, LimitExecuteMode mode)
        {
            string sql;
            DbParametersList parameters;
            lock (sqlGeneratorLocker)
            {
                // Unlike ExecuteDataSet, paging setup runs inside the lock and no group result is
                // involved.
                LimitExecuteModeSetup(mode);
                RefreshSqlInfo();
                var sqlGenerator = GetSqlGenerator();
                sql = sqlGenerator.SqlSentenceString;
                parameters = sqlGenerator.SqlParameters;
            }
            ExecuteReader(sql, parameters, report);
            // Set after the reader call returns, so it is not yet true while the report handler
            // runs.
            wasExecuted = true;
        }

        public string LastExecuteSql { get; set; }

        public int LastSummaryCount
        {
            get
            {
                if (groupResult != null)
                {
                    // During group execution the group's own count is used unless SelectAllRecords
                    // is 1 with no summary items. In that case the count from the last full fetch
                    // stays in force.
                    if (SelectAllRecords == 0 || Summary.Count > 0)
                    {
                        return groupResult.LastSummaryCount;
                    }
                    return lastSummaryCount;
                }
                return lastSummaryCount;
            }
        }
        public string LastSummarySql { get; set; }
        public DataRowCollection ExecuteSummary(bool isExplainMode = false)
        {
            PrepareExecute();
            RefreshSqlInfo();
            string currentSql;
            DbParametersList parameters;
            lock (sqlGeneratorLocker)
            {
                var sqlGenerator = GetSqlGenerator();
                // Summary mode must be on before reading SqlSummarySentenceString.
                sqlGenerator.IsSummaryMode = true;
                currentSql = sqlGenerator.SqlSummarySentenceString;
                parameters = sqlGenerator.SqlParameters;
            }
            if (isExplainMode)
            {
                currentSql = "EXPLAIN " + currentSql;
            }
            // Runs outside the lock and without BeforeExecute and AfterExecute, unlike
            // ExecuteDataSet.
            DataRowCollection rows = FendezoApplication.EnvironmentCore.Database.Query(currentSql, parameters);

            if (!isExplainMode)
            {
                // Expects the first row to hold a COUNT column. In explain mode the rows describe
                // the plan and are not read as a count.
                lastSummaryCount = Convert.ToInt32(rows[0]["COUNT"]);
            }
            LastSummarySql = currentSql;
            return rows;
        }
        public void ExecuteSummaryReader(AsynchronousQueryResult report)
        {
            string sql;
            DbParametersList parameters;
            lock (sqlGeneratorLocker)
            {
                RefreshSqlInfo();
                var sqlGenerator = GetSqlGenerator();
                sqlGenerator.IsSummaryMode = true;
                sql = sqlGenerator.SqlSummarySentenceString;
                parameters = sqlGenerator.SqlParameters;
            }
            ExecuteReader(sql, parameters, report);
        }
        private void ExecuteReader(string sql, DbParametersList parameters, AsynchronousQueryResult report)
        {
            PrepareExecute();
            Database database = FendezoApplication.EnvironmentCore.Database;
            if (report != null)
            {
                // The report handler is attached only for this call and detached in finally, so it
                // receives nothing from later queries even when QueryAsync throws.
                database.AsynchronousQueryReport += report;
            }
            try
            {
                database.QueryAsync(sql, parameters, PacketSize);
            }
            finally
            {
                if (report != null)
                {
                    database.AsynchronousQueryReport -= report;
                }
            }
        }

        public virtual DataRowCollection ExecuteGroupSummary(LimitExecuteMode mode = LimitExecuteMode.None)
        {
            PrepareExecute();
            DataRowCollection rows = null;
            using (new Application.DatabaseSession(Environment))
            {
                string sql;
                DbParametersList parameters;
                lock (sqlGeneratorLocker)
            {
                // Clearing the group result first makes the offset apply to the setting.
                // ignoreLastSummaryCount then skips the row-count clamp, so only negative offsets
                // and page rounding are corrected.
                groupResult = null;
                LimitExecuteModeSetup(mode, true);
                RefreshSqlInfo();
                    var sqlGenerator = GetSqlGenerator();
                sql = sqlGenerator.SqlGroupSummarySentenceString;
                parameters = sqlGenerator.SqlParameters;
                wasExecuted = true;
                currentLimitExecuteMode = LimitExecuteMode.None;
                // Stores the raw SQL without inlined parameters, and does so regardless of
                // UseLastExecuteSqlLogging.
                LastExecuteSql = sql;
                }

                rows = FendezoApplication.EnvironmentCore.Database.Query(sql, parameters);
                PrepareResultCollection(rows);
                groupResult = null;
            }
            return rows;
        }

        public void ExecuteGroupSummaryReader(AsynchronousQueryResult report)
        {
            string sql;
            DbParametersList parameters;
            lock (sqlGeneratorLocker)
            {
                RefreshSqlInfo();
                var sqlGenerator = GetSqlGenerator();
                sql = sqlGenerator.SqlGroupSummarySentenceString;
                parameters = sqlGenerator.SqlParameters;
            }
            ExecuteReader(sql, parameters, report);
        }
        public QueryViewTreeCollection GetFilteredView(QueryRowType filterType, QuerySettingCore setting, TemplateField current)
        {
            QueryViewTreeCollection v = View;
            QueryViewTreeCollection result = new QueryViewTreeCollection();
            // Builds a new tree from the template view on every call; View itself is not changed.
            result.Initialize(v, filterType, setting, current);
            return result;
        }

        /// <summary>
        /// Сравнивает выражения группировки для текущей и предыдущей строки
        /// </summary>
        /// <param name="row1"></param>
        /// <param name="row2"></param>
        /// <returns></returns>
        public bool AreGroupExpressionsEqual(DataRow row1, DataRow row2)
        {
            // Two null rows count as equal and a single null row as different. With no groups, any
            // two non-null rows are equal.
            if (row1 == null && row2 == null)
            {
                return true;
            }
            if (row1 == null || row2 == null)
            {
                return false;
            }
            foreach (GroupItem group in Groups)
            {
                // Compares text forms, so values whose ToString output matches count as the same
                // group, and DBNull matches another DBNull.
                if (row1[group.Key].ToString() != row2[group.Key].ToString()) return false;
            }
            return true;
        }
        public void InitializeTemplateSettings()
        {
            // Always passes false to the settings collection.
            Settings.IntializeTemplateSettings(false);
        }

        /// <summary>
        /// Получает системные настройки для данного запроса.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<QuerySettingCore> GetSystemSettings()
        {
            return QueryTemplateCore.Settings;
        }
        public QueryResult Result { get { return result; } }
        public void ClearResult()
        {
            result = null;
        }
        public void CreateResult()
        {
            int customLimit = 0;
            // When the current result is marked to reuse its record count once, a next result
            // built with SelectAllRecords not equal to 1 keeps the loaded row count. For example,
            // Limit 50 with 120 loaded rows gives CustomLimit 120.
            if (result != null && result.UseCurrentRecordsCountOnce)
            {
                if (SelectAllRecords != 1 && result.Rows.Count > Limit)
                {
                    customLimit = result.Rows.Count;
                }
            }
            // ORM result columns are rebuilt from scratch before the result is created, and report
            // properties are refreshed against ormDataEngine.
            QueryTemplateCore.OrmResultColumns.Clear();
            QueryTemplateCore.DefineOrmResultColumns();
            RefreshReportProperties();
            AppLog.TraceInfo(1982, "ThreadInfo", "Query engine thread name = " + Thread.CurrentThread.Name);
            // The previous result object is replaced, not reused; callers holding it keep the old
            // instance.
            result = new QueryResult(this);
            result.CustomLimit = customLimit;
            result.AsynchronousHeaderSetter = AsynchronousHeaderSetter;
        }
        internal void OnQueryExecuted(IEnumerable<DataRow> rows, bool isNewResult = true)
        {
            if(QueryExecuted != null)
            {
                QueryExecuted(rows, isNewResult);
            }
        }
        public event Action<IEnumerable<DataRow>, bool> QueryExecuted;
        public void AddValueFilter(IUiListColumn column, DataRow row, bool isExceptFilter = false)
        {
            ColumnItem item = (ColumnItem)column;
            QuickFilterExpression quickFilterExpression = item.QuickFilterExpression as QuickFilterExpression;

            // Exclusion filters, and columns without a quick-filter expression, take the
            // exact-match path. Only the quick filter's value is changed here; no filter is added
            // to Filters.
            if (quickFilterExpression == null || isExceptFilter)
            {
                AddExactValueFilter(column, row, isExceptFilter);
                return;
            }
            var value = row[item.DataSource];
            string registerYes = "YES";
            string registerNo = "NO";
            if (item.Type == QueryFieldType.Boolean)
            {
                // Any non-null value converting to 1 selects YES; 0, other numbers and DBNull
                // select NO.
                if (value != DBNull.Value && Convert.ToInt32(value) == 1)
                {
                    quickFilterExpression.FilterValue.Value1 = registerYes;
                }
                else
                {
                    quickFilterExpression.FilterValue.Value1 = registerNo;
                }
                return;
            }
            if (item.Type.InList(QueryFieldType.Date, QueryFieldType.DateTime))
            {
                DateTime? currentValue = value.GetDateTimeValue();
                // Manual mode with the row's date. Range filters with two inputs get the same date
                // as both bounds, so only that date matches.
                DateTimeFilterValue dtValue = new DateTimeFilterValue(DateTimeFilterValueMode.Manual, currentValue, 0, null, item.Type);
                quickFilterExpression.FilterValue.Value1 = dtValue;
                if (quickFilterExpression.InputCount > 1)
                {
                    quickFilterExpression.FilterValue.Value2 = dtValue;
                }
            }
            else
            {
                if (item.Type == QueryFieldType.String)
                {
                    // Because && binds tighter than ||, this throws for whitespace-only strings,
                    // for DBNull and for null, but only on String columns.
                    if (value is string && string.IsNullOrWhiteSpace((string)value) || value == DBNull.Value || value == null)
                    {
                        throw new OrmIntegrityException(LangSys.GetString("Unabletoselectrowsbyemptyvalues"));
                    }
                }

                // Trailing spaces are removed, so values from fixed-width columns match what the
                // user sees.
                quickFilterExpression.FilterValue.Value1 = value.ToString().TrimEnd();
                if (quickFilterExpression.InputCount > 1)

                {
                    quickFilterExpression.FilterValue.Value2 = value.ToString().TrimEnd();
                }
            }
        }
        public void AddExactValueFilter(IUiListColumn column, DataRow row, bool isExceptFilter = false)
        {
            ColumnItem item = (ColumnItem)column;
            object value = row[item.DataSource];
            FilterExpression expression = null;
            string equal = "=";
            string registerYes = "YES";
            string registerNo = "NO";
            // Exclusion swaps the comparison to "!=" and swaps YES and NO. For example, a Boolean
            // 1 produces the NO expression instead of YES.
            if (isExceptFilter)
            {
                equal = "!=";
                registerYes = "NO";
                registerNo = "YES";
            }
            if (item.Type == QueryFieldType.Boolean)
            {
                if (value != DBNull.Value && Convert.ToInt32(value) == 1)
                {
                    // For Boolean columns the YES or NO text is passed both as the expression's
                    // operator argument and as its value.
                    expression = new FilterExpression(CurrentSetting, item.Field, registerYes, new FilterValue(registerYes, null));
                }
                else
                {
                    expression = new FilterExpression(CurrentSetting, item.Field, registerNo, new FilterValue(registerNo, null));
                }
            }
            else if (item.Type == QueryFieldType.String || item.Type == QueryFieldType.Text)
            {
                // Reads the value by the column's DataSource through the interface. For String and
                // Text columns the value is trimmed at the end and compared as text; other types
                // keep the raw row value.
                expression = new FilterExpression(CurrentSetting, item.Field, equal, new FilterValue(row[column.DataSource].ToString().TrimEnd(), null));
            }
            else
            {
                expression = new FilterExpression(CurrentSetting, item.Field, equal, new FilterValue(row[column.DataSource], null));
            }
            // Adds to the current setting's filters, so the filter stays active for later
            // executions until it is removed.
            Filters.Add(expression);
        }

        public void AddExceptValueFilter(IUiListColumn column, DataRow row)
        {
            AddValueFilter(column, row, isExceptFilter: true);
        }
        public void SaveCurrent()
        {
            if (Environment == null) { return; }
            if (OriginalCurrentSetting == null) { return; }
            // A deleted default is still saved, so its deleted state is persisted. It is also
            // saved when it is itself the selected setting.
            if (DefaultSetting.IsDeleted)
            {
                DefaultSetting.Save();
            }
            if (OriginalCurrentSetting == DefaultSetting)
            {
                OriginalCurrentSetting.Save();
            }
            // Subclass hook that runs after the default setting is handled.
            UpdateCurrentSetting();
        }

        protected virtual void UpdateCurrentSetting()
        {
        }
        public virtual void PrepareCurrentSettingFromDatabase()
        {
        }
        /// <summary>
        /// Переупорядочает список <see cref="Selects"/> в соответствии с переданным порядком
        /// </summary>
        /// <param name="selects"></param>
        public void OrderSelects(TemplateFieldsCollection selects)
        {
            // Moves each listed field to its position in this engine's Selects. For example, with
            // selects [B, A] against [K, A, B], B moves to index 0 and then A to index 1. Fields
            // missing here are skipped.
            for (int i = 0; i < selects.Count; i++)
            {
                TemplateField item = selects[i];
                string itemKey = item.Key;
                // Also skips positions beyond the end of Selects. This works on the calling
                // thread's cached list, building it first if needed.
                if (this.Selects.Contains(itemKey) && this.Selects.Count > i)
                {
                    this.Selects.Move(i, this.Selects[itemKey]);
                }
            }
        }
        /// <summary>
        /// adds result columns only when orm creates
        /// </summary>
        public bool ShowOrmResultColumns { get; set; }
        public Collection<IUiListColumn> OrmResultColumns { get { return QueryTemplateCore.OrmResultColumns; } }

        public void RefreshReportProperties()
        {
            QueryTemplateCore.RefreshReportProperties(ormDataEngine);
        }
        public IDataEngine OrmDataEngine { get { return ormDataEngine; } set { ormDataEngine = value; } }
        /// <summary>
        /// Позволяет выбирать все записи вместо записей лимита.
        /// </summary>
        public bool LetSelectAllRecords
        {
            get
            {
                return letSelectAllRecords;
            }
            set
            {
                letSelectAllRecords = value;
            }
        }

        /// <summary>
        /// Gets or sets whether fast query must be used for ORM references load.
        /// </summary>
        public bool UseFastReferencesLoadForOrm
        {
            get
            {
                return useFastReferencesLoadForOrm;
            }
            set
            {
                useFastReferencesLoadForOrm = value;
            }
        }

        /// <summary>
        /// Hides group footer display.
        /// </summary>
        public bool HideGroupFooter { get; set; }
        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Settings are disposed only on an explicit Dispose call. The template detach and
                // the nulling below run in either case.
                if (disposing)
                {
                    if (settings != null)
                    {
                        // Dispose all settings
                        foreach (QuerySettingCore setting in settings)
                        {
                            setting.Dispose();
                        }
                    }
                }

                if (this.QueryTemplateCore != null)
                {
                    // Detaches the engine from its template so the template no longer points to a
                    // disposed engine.
                    this.QueryTemplateCore.CurrentEngine = null;
                }

                // Null out references
                this.QueryTemplateCore = null;
                this.environment = null;
                this.settings = null;

                // Further Dispose calls become no-ops, and Environment now falls back to the
                // application environment.
                disposedValue = true;
            }
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
