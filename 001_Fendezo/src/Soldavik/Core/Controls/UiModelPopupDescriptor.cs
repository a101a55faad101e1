/*
 * Picker variant that edits its value in a popup built from another descriptor, instead of picking
 * from a record list. Subclasses load that descriptor in LoadPopupDescriptor(Factory), which must
 * assign the descriptor field. The edit container and the list control load it on first use.
 * Record lookup and the filtered list descriptor return null here, the picker button is absent and
 * a custom edit button is shown.
 */
using Fendezo.Framework.Resources;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public abstract class UiModelPopupDescriptor : UiModelPickerDescriptor
    {
        protected IUiModelDescriptor descriptor;
        protected IUiControl valueControl;

        public UiModelPopupDescriptor() : base()
        {
            MustShowCustomForm = true;
        }

        /// <summary>
        /// The value control is created once, and the same instance is returned afterwards.
        /// </summary>
        public override IUiControl GetValueControl()
        {            
            if (valueControl != null)
            {
                return valueControl;
            }
            valueControl = GetPickerControl();
            return valueControl;
        }

        protected abstract void LoadPopupDescriptor(Factory factory);

        protected void LoadPopupDescriptor()
        {
            LoadPopupDescriptor(Factory);
        }

        protected override UiModelBaseListDescriptor GetFilteredListDescriptor()
        {
            return null;
        }

        public override object GetRecordByKey(object keyValue)
        {
            return null;
        }
        
        public override IUiControl GetEditContainerControl()
        {
            if (descriptor == null)
            {
                LoadPopupDescriptor();
            }
            IUiControl c = descriptor.GetControl();
            c.Enabled = true;
            c.BackColor = Color.White;
            c.UiDockStyle = UiDockStyle.Fill;           
            // A Leave handler is added on each call. Leaving the popup re-reads the bound values
            // through UpdateBinding.
            descriptor.Leave += new System.EventHandler(descriptor_LostFocus);           
            return c;
        }

        void descriptor_LostFocus(object sender, System.EventArgs e)
        {
            UpdateBinding();
        }
                
        public override IUiPickerContainer GetFilteredListControl()
        {
            if (descriptor == null)
            {
                LoadPopupDescriptor();
            }
            IUiPickerContainer c = Factory.UserInterface.Pickers.PickerPanel;
            c.AutoSize = false;
            // The popup panel takes the size reported by the descriptor's control, which must be a
            // container.
            IUiContainer cnt = (IUiContainer)descriptor.GetControl();
            c.Size = cnt.GetDimensions();
            c.AddControl(cnt);
            return c;
        }

        public override IUiControl GetPickerButton()
        {
            return null;
        }

        public override IUiControl GetCustomButton()
        {
            IUiBindableControl c = Factory.UserInterface.Buttons.PictureButton;
            Bitmap b = BitmapResources.EditRecord;
            b.MakeTransparent(Color.White);
            c.Image = b;
            c.Visible = true;
            return c;
        }

        protected override IUiPickerControl GetPickerControl()
        {
            return Factory.UserInterface.Pickers.EditPicker;
        }

        /// <summary>
        /// The sender carries the flag. A sender that is not a bool leaves AllowToHideForm
        /// unchanged.
        /// </summary>
        public void ChangeFormHideStatus(object sender, System.EventArgs e)
        {
            if (sender is bool)
            {
                AllowToHideForm = (bool)sender;
            }
        }
    }

}
