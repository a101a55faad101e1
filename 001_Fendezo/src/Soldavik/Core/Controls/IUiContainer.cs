using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A control that holds a set of buttons, used in grid cells.
    /// </summary>
    public interface IUiButtonContainerControl : IUiControl
    {
        /// <summary>
        /// The click action and image are optional.
        /// </summary>
        void AddButton(string caption, EventHandler cickAction = null, Image image = null);
        /// <summary>
        /// The grid cell this container belongs to.
        /// </summary>
        Grid.UiGridCell CellInfo { get; set; }
    }
    /// <summary>
    /// A control that holds other controls, with scrolling, layout and a menu.
    /// </summary>
    public interface IUiContainer : IUiControl
    {
        /// <summary>
        /// Control used for quick find in this container.
        /// </summary>
        IUiControl QuickFind { get; set; }

        /// <summary>
        /// Draws a line from the first point to the second with the given pen.
        /// </summary>
        void PaintLineOnControl(Pen p, float x1, float y1, float x2, float y2);

        /// <summary>
        /// Read-only; true when focus is on this container or on a control inside it.
        /// </summary>
        bool ContainsFocus { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [automatic scroll].
        /// </summary>
        /// <value><c>true</c> if [automatic scroll]; otherwise, <c>false</c>.</value>
        bool AutoScroll { get; set; }
        /// <summary>
        /// Gets or sets the automatic scroll position.
        /// </summary>
        /// <value>The automatic scroll position.</value>
        Point AutoScrollPosition { get; set; }
        /// <summary>
        /// Gets or sets the size of the automatic scroll minimum.
        /// </summary>
        /// <value>The size of the automatic scroll minimum.</value>
        Size AutoScrollMinSize { get; set; }

        /// <summary>
        /// Whether the last column may take the full width.
        /// </summary>
        bool AllowLastColumnFullWidth { get; set; }
        /// <summary>
        /// The elements held in this container.
        /// </summary>
        UiElementCollection UiControls { get; }

        /// <summary>
        /// Performs additional actions on the end of control construction.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Gets the total dimensions of all IUiModelElements added to this container.
        /// </summary>
        /// <returns> Size object. </returns>
        Size GetDimensions();

        /// <summary>
        /// Whether docked controls are to be created.
        /// </summary>
        bool MustCreateDockedControls { get; set; }

        /// <summary>
        /// Gets all sub IUiControls.
        /// </summary>
        /// <param name="isRecursive">if set to <c>true</c> [is recursive].</param>
        /// <returns></returns>
        List<IUiControl> GetIUiControls(bool isRecursive = false);

        /// <summary>
        /// Adds the specified control.
        /// </summary>
        /// <param name="control">The control.</param>
        void AddControl(IUiControl control);

        /// <summary>
        /// Removes a control added with AddControl.
        /// </summary>
        void RemoveControl(IUiControl control);
        /// <summary>
        /// The first control in the container.
        /// </summary>
        IUiControl FirstControl { get; }

        /// <summary>
        /// Gets the control that is currently in focus. Function searches sub-controls until it finds no edit control.
        /// </summary>
        IUiControl FocusedControl { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [show scroll on overflow].
        /// </summary>
        /// <value><c>true</c> if [show scroll on overflow]; otherwise, <c>false</c>.</value>
        bool ShowScrollOnOverflow { get; set; }

        /// <summary>
        /// Size that fits the container for the proposed size.
        /// </summary>
        Size GetPreferredSize(Size size);

        /// <summary>
        /// Attaches a menu tab; MenuTab and HasMenu report the result.
        /// </summary>
        void AttachControlMenu(IUiRibbonTab menuTab);
        IUiRibbonTab MenuTab { get; }
        bool HasMenu { get; }

        /// <summary>
        /// MenuShow and MenuHide are raised by OnMenuShow and OnMenuHide.
        /// </summary>
        event Action<IUiContainer> MenuShow;
        event Action<IUiContainer> MenuHide;

        void OnMenuShow(IUiContainer obj);
        void OnMenuHide(IUiContainer obj);
        /// <summary>
        /// Scrolls so the given control is in view.
        /// </summary>
        void ScrollIntoView(IUiControl control);
    }
}
