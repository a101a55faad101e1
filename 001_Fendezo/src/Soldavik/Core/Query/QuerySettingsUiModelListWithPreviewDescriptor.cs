using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The profiles (settings) of a query engine as a list beside a preview of the one selected:
    /// its name, description, columns, filters and sort. The list holds the settings the profile
    /// picker offers (not those meant only for pickers) and opens on the engine's current
    /// profile.
    /// </summary>
    public class QuerySettingsUiModelListWithPreviewDescriptor : UiModelElement
    {
        private readonly QueryEngineCore engine;
        private QuerySettingsListDescriptor settingsList;
        private IUiControl previewControl;

        public QuerySettingsUiModelListWithPreviewDescriptor(QueryEngineCore engine)
        {
            this.engine = engine;
        }

        /// <summary>
        /// The setting of the selected row, or null.
        /// </summary>
        public QuerySettingCore SelectedSetting
        {
            get { return this.settingsList != null ? this.settingsList.SelectedSetting : null; }
        }

        public override void Initialize(Factory factory)
        {
            base.Initialize(factory);
            this.settingsList = new QuerySettingsListDescriptor(this.engine);
            this.settingsList.Initialize(factory);
            this.settingsList.GridContents.SelectedRowChanged += (sender, e) => this.UpdatePreview();
        }

        /// <summary>
        /// The list and the preview in the two panels of a split container. The list is filled
        /// and the current profile selected once both are made.
        /// </summary>
        protected override IUiControl CreateControl()
        {
            IUiSplitContainer split = this.Factory.UserInterface.Containers.SplitControl;
            IUiControl list = this.settingsList.GetControl();
            list.UiDockStyle = UiDockStyle.Fill;
            this.previewControl = this.Factory.UserInterface.TextBoxes.MultilineLabel;
            this.previewControl.UiDockStyle = UiDockStyle.Fill;
            split.UiPanel1 = list;
            split.UiPanel2 = this.previewControl;
            split.Initialize();

            this.settingsList.LoadAndSelect(this.engine.OriginalCurrentSetting ?? this.engine.CurrentSetting);
            this.UpdatePreview();
            return split;
        }

        private void UpdatePreview()
        {
            if (this.previewControl != null)
            {
                this.previewControl.Text = GetPreviewText(this.SelectedSetting);
            }
        }

        /// <summary>
        /// One line each for the name, the description, the columns, the filters and the sort
        /// of the setting; a part the setting does not have is left out. Empty for no setting.
        /// </summary>
        private static string GetPreviewText(QuerySettingCore setting)
        {
            if (setting == null)
            {
                return "";
            }
            List<string> lines = new List<string>();
            lines.Add(setting.Name);
            if (!string.IsNullOrEmpty(setting.Description))
            {
                lines.Add(setting.Description);
            }
            if (setting.Columns.Count > 0)
            {
                lines.Add(LangSys.GetString("Columns") + ": " + string.Join(", ", setting.Columns.Select(item => item.Caption)));
            }
            string filters = setting.FilterDescription;
            if (!string.IsNullOrEmpty(filters))
            {
                lines.Add(LangSys.GetString("Filters") + ": " + filters);
            }
            if (setting.Sort.Count > 0)
            {
                lines.Add(LangSys.GetString("LBL_RUSIAVIMO_TVARKA") + ": " + setting.Sort.Description);
            }
            return string.Join("\n", lines);
        }

    }

    /// <summary>
    /// The engine's settings the profile picker offers (not those meant only for pickers) as a
    /// list, each row shown by its name. The profiles list and the profile selector show it.
    /// </summary>
    internal class QuerySettingsListDescriptor : UiModelBaseListDescriptor
    {
        private readonly QueryEngineCore engine;

        public QuerySettingsListDescriptor(QueryEngineCore engine)
        {
            this.engine = engine;
            this.Columns.Add(QuerySettingUiModelDescriptor.GetListColumn("Name", LangSys.GetString("DataProfile")));
        }

        /// <summary>
        /// The setting of the selected row, or null.
        /// </summary>
        public QuerySettingCore SelectedSetting
        {
            get
            {
                var row = this.GridContents.SelectedRow;
                return row != null ? row.Data as QuerySettingCore : null;
            }
        }

        /// <summary>
        /// Fills the list and selects the row of the setting given, if there is one.
        /// </summary>
        public void LoadAndSelect(QuerySettingCore current)
        {
            this.PerformListDataLoad();
            if (current != null)
            {
                this.GridContents.SelectDataRow(current);
            }
        }

        public override IEnumerable GetData()
        {
            return this.engine.Settings.Where(item => !item.IsPickerSetting).ToList();
        }
    }
}
