using System.Collections.Generic;
using System.Threading.Tasks;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Framework.Core.Orm.BulkDataChanger.Controls
{
    /// <summary>
    /// The controls of the bulk data change window: for each field of the edit data, a check box
    /// that marks it for change and a control that edits its value. A derived controller may give
    /// a field a control of its own by overriding GetValueControl.
    /// </summary>
    public class BulkDataChangerUiModelController : UiModelController<BulkDataChangerData>
    {
        public BulkDataChangerUiModelController()
        {
        }

        public BulkDataChangerUiModelController(Factory factory, BulkDataChangerData data) : base(factory, data)
        {
        }

        /// <summary>
        /// The check box bound to the field's IsMarkedForChange, captioned with its key.
        /// </summary>
        public virtual UiModelControl GetMarkControl(BulkDataChangerDataRow field)
        {
            UiModelControl control = this.GetControl(field.Key + "_Mark", field.Key, this.Factory.UserInterface.CheckBoxes.CheckBox, this.Factory.UserInterface.CheckBoxes.ViewCheckBox);
            control.SetBinding(field, "IsMarkedForChange");
            control.HasCaption = true;
            return control;
        }

        /// <summary>
        /// A text box bound to the property the field edits on its bound record.
        /// </summary>
        public virtual UiModelControl GetValueControl(BulkDataChangerDataRow field)
        {
            UiModelControl control = this.GetControl(field.Key, field.Key, this.Factory.UserInterface.TextBoxes.TextBox, this.Factory.UserInterface.TextBoxes.CaptionTextBox);
            control.SetBinding(field.DataSource, field.Property);
            // Editing the value marks the field for change.
            control.ValueChanged += sender =>
            {
                field.IsMarkedForChange = true;
                this.UpdateScreenElements();
            };
            return control;
        }

        public IEnumerable<BulkDataChangerDataRow> Fields
        {
            get { return this.dataSource.Fields; }
        }

        /// <summary>
        /// The edit data is not stored: once the window is accepted, the bulk data changer copies
        /// the marked fields into each record and saves the records.
        /// </summary>
        public override Task Save()
        {
            this.IsSaveActionSuccess = true;
            return Task.CompletedTask;
        }
    }
}
