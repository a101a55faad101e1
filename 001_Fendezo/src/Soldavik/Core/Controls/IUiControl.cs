using Fendezo.Soldavik.Core.Orm;
using System;
using System.ComponentModel;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Base contract of every control, covering layout, focus, events, editing and thread
    /// marshalling.
    /// </summary>
    public interface IUiControl : IUiElement, IUiModelMember, IUiDragDropControl
    {
        /// <summary>
        /// Raised when Enabled changes.
        /// </summary>
        event EventHandler EnabledChanged;
        /// <summary>
        /// Hides the control.
        /// </summary>
        void Hide();
        /// <summary>
        /// Border style of the control.
        /// </summary>
        UiBorderStyle UiBorderStyle { get; set; }

        #region post-addition to interface (interface never addition feature).Don't use these properties directly.

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        string Text { get; set; }

        #endregion post-addition to interface (interface never addition feature).Don't use these properties directly.

        /// <summary>
        /// Edit mode can change Enabled unless IgnoreEnableOnSettingEditMode is set.
        /// </summary>
        bool IsEditMode { get; set; }

        /// <summary>
        /// Occurs when current control is in edit mode and its enabled state is about to be changed.
        /// </summary>
        event EventHandler EditModeChanged;

        /// <summary>
        /// Raised once the native handle exists; before that, IsHandleCreated is false.
        /// </summary>
        event EventHandler HandleCreated;

        /// <summary>
        /// Gets or sets a value indicating whether [ignore enable on setting edit mode].
        /// </summary>
        /// <value><c>true</c> if [ignore enable on setting edit mode]; otherwise, <c>false</c>.</value>
        bool IgnoreEnableOnSettingEditMode { get; set; }

        /// <summary>
        /// This function invokes childs and finally itself for IsEditMode property change
        /// </summary>
        void PerformEditModeChange();

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IUiControl"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool Enabled { get; set; }

        /// <summary>
        /// Font of the control.
        /// </summary>
        Font Font { get; set; }

        /// <summary>
        /// Gets or sets the location.
        /// </summary>
        /// <value>The location.</value>
        Point Location { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        /// <value>The size.</value>
        Size Size { get; set; }

        /// <summary>
        /// Gets or sets the size of the client.
        /// </summary>
        /// <value>The size of the client.</value>
        Size ClientSize { get; set; }

        /// <summary>
        /// Gets or sets the maximum size.
        /// </summary>
        /// <value>The maximum size.</value>
        Size MaximumSize { get; set; }

        /// <summary>
        /// Gets or sets the minimum size.
        /// </summary>
        /// <value>The minimum size.</value>
        Size MinimumSize { get; set; }

        /// <summary>
        /// Occurs when size changes.
        /// </summary>
        event EventHandler SizeChanged;

        /// <summary>
        /// Raised when the form that holds the control is closing; OnFormClosingEvent raises it.
        /// </summary>
        event EventHandler FormClosingEvent;

        /// <summary>
        /// Occurs before this control gives up focus to another. Useful for validations within
        /// controls without stepping out to higher levels.
        /// </summary>
        event CancelEventHandler Validating;

        /// <summary>
        /// Enter and Leave are raised as focus moves into and out of the control.
        /// </summary>
        event EventHandler Enter;
        event EventHandler Leave;

        /// <summary>
        /// Raised as the control gains or loses focus.
        /// </summary>
        event EventHandler GotFocus;
        event EventHandler LostFocus;
        /// <summary>
        /// Raised after a key press or key release.
        /// </summary>
        event EventHandler KeyPressed;
        event EventHandler KeyUpped;

        /// <summary>
        /// When false, Validating is not raised for this control.
        /// </summary>
        bool CausesValidation { get; set; }

        /// <summary>
        /// Raises FormClosingEvent.
        /// </summary>
        void OnFormClosingEvent(EventArgs e);

        /// <summary>
        /// Width and Height are the two parts of Size.
        /// </summary>
        int Height { get; set; }
        int Width { get; set; }

        /// <summary>
        /// Read-only edges; each is the position plus the size.
        /// </summary>
        int Bottom { get; }
        int Right { get; }

        /// <summary>
        /// Whether the control sizes itself to its content.
        /// </summary>
        bool AutoSize { get; set; }

        /// <summary>
        /// Color of the text.
        /// </summary>
        Color ForeColor { get; set; }

        /// <summary>
        /// Color of the background.
        /// </summary>
        Color BackColor { get; set; }

        /// <summary>
        /// Gets a value indicating whether the handle for the control has been created.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [handle created]; otherwise, <c>false</c>.
        /// </value>
        bool IsHandleCreated { get; }

        /// <summary>
        /// Raised on a click; PerformClick on bindable controls triggers it from code.
        /// </summary>
        event EventHandler Click;

        /// <summary>
        /// Occurs when the user double-clicks the component.
        /// </summary>
        event EventHandler DoubleClick;

        /// <summary>
        /// Gets or sets the suspend counter for a specific control.
        /// </summary>
        int SuspendCounter { get; set; }

        /// <summary>
        /// Each SuspendDrawing has to be paired with a ResumeDrawing; SuspendCounter keeps count of
        /// open suspends.
        /// </summary>
        void SuspendDrawing();

        /// <summary>
        /// Ends the drawing suspend begun by SuspendDrawing.
        /// </summary>
        void ResumeDrawing();

        /// <summary>
        /// Resumes the drawing after a suspend with bool performLayout = true.
        /// </summary>
        /// <param name="performLayout">If set to <c>true</c> [perform layout].</param>
        void ResumeDrawing(bool performLayout);

        /// <summary>
        /// Position of the control in the tab order.
        /// </summary>
        int TabIndex { get; set; }

        /// <summary>
        /// Image behind the control; Image below is the image it shows.
        /// </summary>
        Image BackgroundImage { get; set; }

        /// <summary>
        /// Image the control shows.
        /// </summary>
        Image Image { get; set; }

        /// <summary>
        /// Text shown as a tooltip.
        /// </summary>
        string ToolTipText { get; set; }

        /// <summary>
        /// Gets the location of this control on its form.
        /// </summary>
        /// <returns></returns>
        System.Drawing.Rectangle RectangleToForm { get; }

        /// <summary>
        /// Bounds of the control in screen coordinates.
        /// </summary>
        Rectangle ScreenRectangle { get; }

        /// <summary>
        /// Returns whether the control received focus.
        /// </summary>
        bool Focus();

        /// <summary>
        /// Makes this the selected control.
        /// </summary>
        void Select();

        /// <summary>
        /// Gets or sets the error provider interface object instance reference.
        /// </summary>
        /// <value>
        /// The error provider.
        /// </value>
        object ErrorProvider { get; set; }

        /// <summary>
        /// Sets the error on current control with specified exception instance. This function calls Tag object that is assigned through Tag property of
        /// IUiControl. This instance implements either IUiErrorProvider or SetError(IUiControl control, Exception ex, bool showToolTip = false) method.
        /// </summary>
        /// <param name="showToolTip">Whether to show tooltip for a specific control for which error was raised.</param>
        void SetError(Exception ex, bool showToolTip = false);

        /// <summary>
        /// Clears the error if currently bound error provider object is not null. See SetError for more details.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Pair with ResumeLayout; state says whether layout then runs.
        /// </summary>
        void SuspendLayout();

        void ResumeLayout(bool state);

        /// <summary>
        /// Lays out the control now.
        /// </summary>
        void PerformLayout();

        /// <summary>
        /// Invalidates this control.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Invalidates this control.
        /// </summary>
        /// <param name="invalidateChildren">if set to <c>true</c> [invalidate children].</param>
        void Invalidate(bool invalidateChildren);

        /// <summary>
        /// Position of the control relative to its form.
        /// </summary>
        Point GetLocationOnForm();

        /// <summary>
        /// A text that describes the control.
        /// </summary>
        string ToControlInformationString();

        /// <summary>
        /// Brings to front of all child aspects.
        /// </summary>
        void BringToFront();

        /// <summary>
        /// Places the control behind its siblings.
        /// </summary>
        void SendToBack();

        /// <summary>
        /// Gets the first parent container.
        /// </summary>
        IUiContainer GetRootContainer();

        /// <summary>
        /// The control that contains this one.
        /// </summary>
        IUiControl GetParentControl();

        /// <summary>
        /// Context menu of the control.
        /// </summary>
        IUiContextMenu UiContextMenu { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance should move to the
        /// next control in order defined by ManageTabOrder procedure when Enter button
        /// is clicked and is in isEditMode state.
        /// </summary>
        bool SetNextFocusOnEnter { get; set; }

        /// <summary>
        /// When true, the caller is on another thread and must go through BeginInvoke.
        /// </summary>
        bool InvokeRequired { get; }

        /// <summary>
        /// Runs the delegate on the control's thread; EndInvoke then gets its result.
        /// </summary>
        IAsyncResult BeginInvoke(Delegate method, params object[] args);

        IAsyncResult BeginInvoke(Delegate method);

        /// <summary>
        /// Waits for the call started by BeginInvoke and returns its result.
        /// </summary>
        object EndInvoke(IAsyncResult asyncResult);

        /// <summary>
        /// Redraws the control.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Updates the control.
        /// </summary>
        void UpdateControl();

        /// <summary>
        /// Gets or sets a value indicating whether this instance is upper case.
        /// </summary>
        bool IsUpperCase { get; set; }

        /// <summary>
        /// The model behind the control.
        /// </summary>
        object Model { get; set; }

        /// <summary>
        /// Whether Tab stops on this control.
        /// </summary>
        bool TabStop { get; set; }
        /// <summary>
        /// Inner and outer spacing.
        /// </summary>
        UiPadding UiPadding { get; set; }
        UiPadding UiMargin { get; set; }

        /// <summary>
        /// Call the method in subchilds, with a given params set.
        /// </summary>
        /// <param name="method"></param>
        /// <param name="parameters">Method parameters</param>
        void NotifyControls(string method, object[] parameters = null);

        /// <summary>
        /// Clipboard and edit commands applied to the control.
        /// </summary>
        void Undo();

        void Paste();

        void Cut();

        void Clear();

        void Copy();

        /// <summary>
        /// Selects all text of a inherited implemented IUiControl.
        /// </summary>
        void SelectAll();

        /// <summary>
        /// Selects the next control, from current one.
        /// </summary>
        void SelectNext();

        /// <summary>
        /// Selects the previous control, from current one.
        /// </summary>
        void SelectPrevious();
    }
}
