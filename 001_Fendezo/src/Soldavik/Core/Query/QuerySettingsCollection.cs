using System.Collections.ObjectModel;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The settings of one engine: the default setting (made from the template's defaults), the
    /// template's system settings and the settings the engine loads for its user.
    /// </summary>
    public class QuerySettingsCollection : Collection<QuerySettingCore>
    {
        private readonly QueryEngineCore engine;

        public QuerySettingsCollection(QueryEngineCore engine)
        {
            this.engine = engine;
        }

        public QuerySettingCore DefaultSetting { get; private set; }

        public bool IsInitialized { get; set; }

        public QuerySettingCore this[string name]
        {
            get { return this.FirstOrDefault(item => item.Name == name); }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        /// <summary>
        /// Fills the list anew: the default setting first, then the template's system settings,
        /// then those the engine loads. Does nothing once initialized unless reinitialize is set.
        /// </summary>
        public void Initialize(bool reinitialize, bool loadSettingsBySecurityId)
        {
            if (IsInitialized && !reinitialize) return;
            Clear();
            RenewDefaultSetting();
            Add(DefaultSetting);
            IntializeTemplateSettings(false);
            engine.LoadSettingsCollection(this, loadSettingsBySecurityId);
            IsInitialized = true;
        }

        /// <summary>
        /// Adds the template's system settings, each as this engine's copy; with onlyMissing false
        /// a copy replaces one of the same system identifier already listed.
        /// </summary>
        public void IntializeTemplateSettings(bool onlyMissing)
        {
            foreach (QuerySettingCore item in engine.GetSystemSettings())
            {
                QuerySettingCore existing = this.FirstOrDefault(setting => setting.IsSystem && setting.SystemGuid != null && setting.SystemGuid == item.SystemGuid);
                if (existing != null)
                {
                    if (onlyMissing) continue;
                    Remove(existing);
                }
                QuerySettingCore setting = new QuerySettingCore(engine);
                setting.FillFrom(item);
                setting.IsSystem = true;
                setting.AddRequiredColumns();
                Add(setting);
            }
        }

        /// <summary>
        /// Makes a new default setting from the engine's defaults: the template's default columns,
        /// groups and summary.
        /// </summary>
        public void RenewDefaultSetting()
        {
            QuerySettingCore setting = new QuerySettingCore(engine);
            setting.IsDefault = true;
            setting.IgnoreSettingChange = true;
            foreach (ColumnItem item in engine.DefaultColumns)
            {
                setting.Columns.Add(setting.CopyColumn(item));
            }
            QuerySettingCore.CopyItems(engine.DefaultGroups, setting.Groups);
            QuerySettingCore.CopyItems(engine.DefaultSummary, setting.Summary);
            setting.AddRequiredColumns();
            setting.IgnoreSettingChange = false;
            DefaultSetting = setting;
        }

        /// <summary>
        /// Takes copies of the settings of another engine.
        /// </summary>
        public void FillFrom(QuerySettingsCollection settings)
        {
            Clear();
            foreach (QuerySettingCore item in settings)
            {
                QuerySettingCore setting = new QuerySettingCore(engine);
                setting.FillFrom(item);
                Add(setting);
                if (item == settings.DefaultSetting)
                {
                    DefaultSetting = setting;
                }
            }
            if (DefaultSetting == null)
            {
                RenewDefaultSetting();
                Insert(0, DefaultSetting);
            }
            IsInitialized = true;
        }
    }
}
