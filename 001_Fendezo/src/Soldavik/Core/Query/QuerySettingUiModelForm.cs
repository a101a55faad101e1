/*
 * Resizable edit dialog for one query setting: its fields come from a descriptor bound to the
 * form's controller, and its container is kept at least 830 by 500.
 */
using Fendezo.Soldavik.Core.Controls;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Query
{
    public class QuerySettingUiModelForm : UiModelSimpleEditForm
    {
        public QuerySettingUiModelForm()
        {
            UiFormStyle = UiFormStyle.ResizableDialog;
            Text = LangSys.GetString("DataProfile");
        }

        protected override IUiModelDescriptor GetDataDescriptor()
        {
            // The cast needs Controller to be a QuerySettingUiModelControllerCore, or it throws
            // InvalidCastException.
            var descriptor = new QuerySettingUiModelDescriptor((QuerySettingUiModelControllerCore)Controller);
            descriptor.Initialize(Factory);
            return descriptor;
        }

        public override IUiControl GetControl()
        {
            var c = (IUiContainer)base.GetControl();
            c.MinimumSize = new Size(830, 500);
            return c;
        }
    }
}
