using System.Drawing;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Popup for choosing from a list: the list the derived form makes fills the form, and Save and
    /// Cancel sit under it. A form made with a rectangle opens at the rectangle's location, e.g.
    /// under the button that opens it.
    /// </summary>
    public abstract class QuerySelectorUiModelForm : UiModelForm
    {
        private readonly Rectangle rectangle;

        protected QuerySelectorUiModelForm(Rectangle rectangle)
            : base()
        {
            this.rectangle = rectangle;
            this.CloseOnEscape = true;
        }

        /// <summary>
        /// The list to choose from, made and filled when the form is initialized.
        /// </summary>
        protected abstract IUiControl GetListControl();

        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            IUiControl list = this.GetListControl();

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
