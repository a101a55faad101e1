/*
 * Turns the base form model into an MDI parent: the constructor selects the MdiParent style, a
 * taskbar entry and a maximized start. GetControl prepares the menu from the subclass's descriptor
 * on the window. Shown and closing notifications are forwarded to subscribers through events.
 */
using System.ComponentModel;
using Fendezo.Soldavik.Core.Menu;

namespace Fendezo.Soldavik.Core.Controls
{
    public abstract class UiModelMdiForm : UiModelForm
    {
        protected abstract MenuDescriptorCore GetMenuDescriptor();

        public UiModelMdiForm() : base()
        {
            this.UiFormStyle = UiFormStyle.MdiParent;
            this.ShowInTaskbar = true;
            this.InitialMaximized = true;
        }

        /// <summary>
        /// PrepareMenu runs on every call, even though the base returns the same cached window
        /// after the first.
        /// </summary>
        public override IUiControl GetControl()
        {
            IUiMdiForm mdiForm = (IUiMdiForm)base.GetControl();
            mdiForm.PrepareMenu(this.GetMenuDescriptor());
            return mdiForm;
        }

        public event System.Action<object> FormShown;

        public override void OnFormShown()
        {
            base.OnFormShown();
            if (this.FormShown != null)
            {
                this.FormShown.Invoke(this);
            }
        }

        public event CancelEventHandler Closing;

        public event CancelEventHandler ChildClosing;

        /// <summary>
        /// The same args object goes to every handler, so a Cancel set by a handler is visible to
        /// the caller afterwards.
        /// </summary>
        public void OnFormClosing(object sender, CancelEventArgs args)
        {
            if (this.Closing != null)
            {
                this.Closing.Invoke(sender, args);
            }
        }

        public void OnChildFormClosing(object sender, CancelEventArgs args)
        {
            if (this.ChildClosing != null)
            {
                this.ChildClosing.Invoke(sender, args);
            }
        }

    }
}
