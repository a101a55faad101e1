namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Two elements side by side (or one above the other) in a split container.
    /// </summary>
    public class UiModelDoublePanel : UiModelElement, IUiModelSplitControl
    {
        public IUiModelElement UiPanel1 { get; set; }

        public IUiModelElement UiPanel2 { get; set; }

        public bool IsHorizontalOrientation { get; set; }

        protected override IUiControl CreateControl()
        {
            IUiSplitContainer split = this.Factory.UserInterface.Containers.SplitControl;
            split.IsHorizontalOrientation = this.IsHorizontalOrientation;
            split.UiPanel1 = this.UiPanel1 != null ? this.UiPanel1.GetControl() : null;
            split.UiPanel2 = this.UiPanel2 != null ? this.UiPanel2.GetControl() : null;
            split.Initialize();
            return split;
        }
    }
}
