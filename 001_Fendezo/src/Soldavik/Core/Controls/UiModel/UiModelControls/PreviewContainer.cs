using System;

namespace Fendezo.Soldavik.Core.Controls.UiModel.UiModelControls
{
    /// <summary>
    /// A panel that shows a preview control once the preview is enabled. The preview control is
    /// made by the given delegate when it is first shown.
    /// </summary>
    public class PreviewContainer : UiModelElement
    {
        private readonly Func<IUiControl> getPreviewControl;
        private IUiControl previewControl;

        public PreviewContainer(Func<IUiControl> getPreviewControl, bool isPreviewEnabled)
        {
            this.getPreviewControl = getPreviewControl;
            this.IsPreviewEnabled = isPreviewEnabled;
        }

        public bool IsPreviewEnabled { get; private set; }

        /// <summary>
        /// Turns the preview on; a panel already built gets the preview control now.
        /// </summary>
        public void EnablePreview()
        {
            this.IsPreviewEnabled = true;
            IUiContainer panel = this.Control as IUiContainer;
            if (panel != null)
            {
                this.ShowPreview(panel);
            }
        }

        protected override IUiControl CreateControl()
        {
            IUiContainer panel = this.Factory.UserInterface.Containers.Panel;
            if (this.IsPreviewEnabled)
            {
                this.ShowPreview(panel);
            }
            return panel;
        }

        private void ShowPreview(IUiContainer panel)
        {
            if (this.previewControl == null)
            {
                this.previewControl = this.getPreviewControl();
                this.previewControl.UiDockStyle = UiDockStyle.Fill;
            }
            panel.AddControl(this.previewControl);
        }
    }
}
