/*
 * Wraps an IUiControl that has already been built as a UI model control. The base class receives
 * the control too, GetControl returns that same instance, and a true Resizable flag on the model
 * is copied onto the control.
 */
using Fendezo.Framework.Core.Controls;
using Fendezo.Soldavik.Core;
using Fendezo.Soldavik.Core.Controls;


namespace Fendezo.Framework.Core.Controls.UiModel.UiModelControls
{
    public class UiModelControlCustom : UiModelControl
    {
        private IUiControl customControl;
        public UiModelControlCustom(Factory factory, 
            IUiControl customControl) : base(factory, customControl)
        {
            this.customControl = customControl;

            // The flag is copied only when it is true; a false model flag leaves the control's own
            // setting unchanged.
            if (this.Resizable)
            {
                customControl.Resizable = true;
            }
        }

        public override IUiControl GetControl()
        {
            return customControl;
        }
    }
}
