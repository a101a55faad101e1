/*
 * Supplies the save profile dialog's one control, a captioned text box 300 wide bound to Name. The
 * box is built on the first read of NameTextBox, so InitializeControls has to run before that
 * read, since it alone creates the lazy holder.
 */
using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The control of the save profile dialog: the name the profile is saved under.
    /// </summary>
    public class QuerySettingSaverUiModelController : UiModelController<QuerySettingSaverData>
    {
        private Lazy<UiModelControl> nameTextBox;

        public QuerySettingSaverUiModelController()
        {
        }

        public QuerySettingSaverUiModelController(Factory factory, QuerySettingSaverData data) : base(factory, data)
        {
        }

        public UiModelControl NameTextBox
        {
            get { return nameTextBox.Value; }
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            nameTextBox = new Lazy<UiModelControl>(() =>
            {
                UiModelControl control = GetControl("NameTextBox", LangSys.GetString("DataProfile"),
                    Factory.UserInterface.TextBoxes.TextBox, Factory.UserInterface.TextBoxes.CaptionTextBox);
                // The lambda reads the dataSource field when the box is first built, not when
                // InitializeControls runs.
                control.SetBinding(dataSource, "Name");
                control.HasCaption = true;
                control.Width = 300;
                return control;
            });
        }
    }
}
