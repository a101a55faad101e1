using System.Drawing;
using System.Threading.Tasks;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Popup for choosing the profile of a query engine: the engine's settings by name (not those
    /// meant only for pickers), the current one selected. Accepting makes the selected setting the
    /// engine's current one; cancel leaves the engine as it was. Opened at the rectangle given,
    /// e.g. under the button that opens it.
    /// </summary>
    public class QuerySettingSelectorUiModelForm : UiModelForm
    {
        private readonly QueryEngineCore engine;
        private readonly Rectangle rectangle;
        private QuerySettingsListDescriptor settingsList;

        public QuerySettingSelectorUiModelForm(QueryEngineCore engine, Rectangle rectangle)
            : base()
        {
            this.engine = engine;
            this.rectangle = rectangle;
            this.Text = LangSys.GetString("Profiles");
            this.UiFormStyle = UiFormStyle.ResizablePopupForm;
            this.InitialSize = new Size(300, 350);
            this.CloseOnEscape = true;
        }

        /// <summary>
        /// The settings list fills the form; Save and Cancel sit under it.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            this.settingsList = new QuerySettingsListDescriptor(this.engine);
            this.settingsList.Initialize(this.Factory);
            this.settingsList.UiDockStyle = UiDockStyle.Fill;
            IUiControl list = this.settingsList.GetControl();
            this.settingsList.LoadAndSelect(this.engine.OriginalCurrentSetting);

            IUiContainer buttons = this.Factory.UserInterface.Containers.CommandsPanel;
            buttons.UiDockStyle = UiDockStyle.Bottom;
            IUiBindableControl saveButton = this.Factory.UserInterface.Buttons.Button;
            saveButton.Caption = LangSys.GetString("ISSAUGOTI");
            saveButton.Click += this.OnAcceptClick;
            IUiBindableControl cancelButton = this.Factory.UserInterface.Buttons.Button;
            cancelButton.Caption = LangSys.GetString("Cancel");
            cancelButton.Click += this.OnCancelClick;
            cancelButton.UiDockStyle = UiDockStyle.Right;
            saveButton.UiDockStyle = UiDockStyle.Right;
            buttons.AddControl(cancelButton);
            buttons.AddControl(saveButton);
            this.AcceptButton = saveButton;
            this.CancelButton = cancelButton;

            // The docked list is added first, so it fills what the buttons leave.
            this.UiControls.Add(list);
            this.UiControls.Add(buttons);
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

        /// <summary>
        /// A form made with a rectangle opens at the rectangle's location.
        /// </summary>
        public override IUiControl GetControl()
        {
            IUiForm form = (IUiForm)base.GetControl();
            if (!this.rectangle.IsEmpty)
            {
                form.InitialLocation = this.rectangle.Location;
                form.Location = this.rectangle.Location;
            }
            return form;
        }
    }
}
