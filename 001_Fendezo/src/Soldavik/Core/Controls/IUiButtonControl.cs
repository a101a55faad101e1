namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Represents a bindable button control.
    /// </summary>
    public interface IUiButtonControl : IUiBindableControl
    {
        /// <summary>
        /// Flat look of the button.
        /// </summary>
        UiFlatStyle UiFlatStyle { get; set; }
    }
}
