namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A ready-made control that a descriptor places as a group of its own.
    /// </summary>
    public class UiModelGroupCustom : UiModelElement
    {
        private readonly IUiControl customControl;

        public UiModelGroupCustom(IUiControl customControl)
        {
            this.customControl = customControl;
        }

        public bool Resizable { get; set; }

        protected override IUiControl CreateControl()
        {
            if (this.Resizable)
            {
                this.customControl.Resizable = true;
            }
            return this.customControl;
        }

        public override IUiControl GetControl()
        {
            return this.CreateControl();
        }
    }
}
