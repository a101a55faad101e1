namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Exposes the properties and functions for all elements that can be placed on the IUiContainer.
    /// </summary>
    public interface IUiElement
    {
        /// <summary>
        /// Gets or sets a value indicating whether this IUiModellControl is resizable. This value represent a visual option.
        /// </summary>
        bool Resizable { get; set; }

        /// <summary>
        /// Anchor style of the element.
        /// </summary>
        UiAnchorStyle UiAnchorStyle { get; set; }

        /// <summary>
        /// Dock style of the element.
        /// </summary>
        UiDockStyle UiDockStyle { get; set; }

        /// <summary>
        /// Whether the element is shown.
        /// </summary>
        bool Visible { get; set; }
    }
}
