/*
 * Drop-down form that hosts one given control placed at its top-left corner. When the form control
 * is fetched, its client area takes the control's size, and only then is the control anchored on
 * all four sides.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    [System.Obsolete]
	public class UiModelDropDownContainerForm : UiModelForm
	{
		private IUiControl descriptor;

		public UiModelDropDownContainerForm(IUiControl descriptor) : base()
		{
			this.descriptor = descriptor;
		}

		protected override IUiContainer CreateControl()
		{
			return Factory.UserInterface.Forms.DropDownForm;
		}

		protected override void InitializeComponent()
		{
			base.InitializeComponent();
			descriptor.Location = new Point(0, 0);
			descriptor.UiAnchorStyle = UiAnchorStyle.Top | UiAnchorStyle.Left;
			UiControls.Add(descriptor);
		}

	    public override IUiControl GetControl()
	    {
	        var form = (IUiForm) base.GetControl();
            form.ClientSize = descriptor.Size;
            descriptor.UiAnchorStyle = UiAnchorStyle.Top | UiAnchorStyle.Bottom | UiAnchorStyle.Left | UiAnchorStyle.Right;
            return form;
        }
    }
}
