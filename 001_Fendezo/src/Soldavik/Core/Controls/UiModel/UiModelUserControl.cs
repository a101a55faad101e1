namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A reusable piece of UI made of factory controls. Its control is created and configured
    /// once, on the first GetControl call; later calls return the same control.
    /// </summary>
    public abstract class UiModelUserControl : UiModelElement
    {
        /// <summary>
        /// Fills the control created by CreateControl; Control is set when it runs.
        /// </summary>
        protected virtual void ConfigureControl()
        {
        }

        public override IUiControl GetControl()
        {
            if (this.Control == null)
            {
                this.Apply(this.CreateControl());
                this.ConfigureControl();
            }
            return this.Control;
        }
    }
}
