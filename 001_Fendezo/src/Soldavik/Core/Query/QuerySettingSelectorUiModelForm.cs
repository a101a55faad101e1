using System.Drawing;
using System.Threading.Tasks;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Popup for choosing the profile of a query engine: the engine's settings by name (not those
    /// meant only for pickers), the current one selected. Accepting makes the selected setting the
    /// engine's current one; cancel leaves the engine as it was.
    /// </summary>
    public class QuerySettingSelectorUiModelForm : QuerySelectorUiModelForm
    {
        private readonly QueryEngineCore engine;
        private QuerySettingsListDescriptor settingsList;

        public QuerySettingSelectorUiModelForm(QueryEngineCore engine, Rectangle rectangle)
            : base(rectangle)
        {
            this.engine = engine;
            this.Text = LangSys.GetString("Profiles");
            this.UiFormStyle = UiFormStyle.ResizablePopupForm;
            this.InitialSize = new Size(300, 350);
        }

        protected override IUiControl GetListControl()
        {
            this.settingsList = new QuerySettingsListDescriptor(this.engine);
            this.settingsList.Initialize(this.Factory);
            this.settingsList.UiDockStyle = UiDockStyle.Fill;
            IUiControl list = this.settingsList.GetControl();
            this.settingsList.LoadAndSelect(this.engine.OriginalCurrentSetting);
            return list;
        }

        /// <summary>
        /// With no row selected the engine keeps its setting.
        /// </summary>
        protected override Task AcceptAction()
        {
            QuerySettingCore selected = this.settingsList.SelectedSetting;
            if (selected != null)
            {
                this.engine.SetCurrentSetting(selected);
            }
            return Task.CompletedTask;
        }
    }
}
