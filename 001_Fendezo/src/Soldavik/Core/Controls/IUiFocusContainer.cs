using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Represents a container with a collection of focus controls that it may contain.
    /// </summary>
    public interface IUiFocusContainer : IUiContainer
    {
        /// <summary>
        /// Focus controls added through AddFocusControl.
        /// </summary>
        List<FocusControlData> UiFocusControls { get; }

        /// <summary>
        /// Add new focus controls to the current instance.
        /// </summary>
        /// <param name="control">Focus control to add</param>
        void AddFocusControl(IUiControl control);

        /// <summary>
        /// Gets or sets the height of the edit mode. Using this function one can specify that the height is higher than the
        /// UiContainer height.
        /// </summary>
        /// <value>The height of the edit mode.</value>
        int HeightOfEditMode { get; set; }

        /// <summary>
        /// Gets or sets the width of the edit mode.
        /// </summary>
        /// <value>The width of the edit mode.</value>
        int WidthOfEditMode { get; set; }

        /// <summary>
        /// Hides the focus control that is shown.
        /// </summary>
        void HideFocusControl();
    }
}
