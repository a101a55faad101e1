using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Parameters;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A control that binds to data and can also be edited inside a grid.
    /// </summary>
    public interface IUiBindableControl : IUiControl, IBindable
    {
        /// <summary>
        /// Read-only focus state.
        /// </summary>
        bool Focused { get; }
        #region editing inside grids
        /// <summary>
        /// Caption and ReadOnly are used when the control edits inside a grid, as the region marks.
        /// </summary>
        string Caption { get; set; }
        bool ReadOnly { get; set; }
        #endregion

        /// <summary>
        /// An int here, while IDocumentItem.MaxLength is a long.
        /// </summary>
        int MaxLength { get; set; }

        /// <summary>
        /// Position of the caret within the text.
        /// </summary>
        int SelectionStart { get; set; }

        /// <summary>
        /// The value type the control edits; it is settable.
        /// </summary>
        Type Type { get; set; }

        /// <summary>
        /// True when the control is hosted inside a grid.
        /// </summary>
        bool IsGridControl { get; }

        /// <summary>
        /// Raises ValueChangedEvent from code.
        /// </summary>
        void OnValueChange();

        /// <summary>
        /// Raised when the value of the control changes.
        /// </summary>
        event ValueChangedDelegate ValueChangedEvent;

        /// <summary>
        /// Performs click action on current control.
        /// </summary>
        void PerformClick();

        /// <summary>
        /// Appends text to the current text.
        /// </summary>
        /// <param name="text">The text.</param>
        void AppendText(string text);

        /// <summary>
        /// Sets the binding manager position to current location.
        /// </summary>
        /// <param name="bindManager">The bind manager to use for this control.</param>
        void SetBindingManager(object bindManager);

        /// <summary>
        /// Specifies the string to filter undesired characters entrance. Masking is one way to ensure
        /// that you are editing correct prefixes and numbers.
        /// ### - Look for 3 Digits to the left and the right is a blank space
        /// #### - Enter a 4 digit number is a blank space
        /// ##(-### - Enter a 4 digit number with a -
        /// (### for an area code in parenthesis and the right is a space
        /// &gt; - Make all the following characters uppercase
        /// &lt; - make all the following characters lowercase
        /// </summary>
        void SetMask(string mask);
    }

    /// <summary>
    /// Represents a control that is used for editing purposes.
    /// </summary>
    public interface IUiBindableEditControl : IUiBindableControl
    {
        /// <summary>
        /// Initializes the specified edit control with view control.If you want to perform automatic height recalculation, you must pass same
        /// type instances.Basically, that is a Label that needs to be accessed.
        /// </summary>
        /// <param name="editControl">The edit control.</param>
        /// <param name="viewControl">The view control.</param>
        void Initialize(IUiControl editControl, IUiControl viewControl);

        /// <summary>
        /// Initializes the specified edit control instance. This is a basic implementation for this interface.
        /// </summary>
        /// <param name="editControl">The edit control.</param>
        void Initialize(IUiBindableControl editControl);

        /// <summary>
        /// Initializes the specified edit control instance. This is a basic implementation for this interface.
        /// </summary>
        /// <param name="editControl">The edit control.</param>
        void Initialize(IUiControl editControl);

        /// <summary>
        /// Gets the edit control i.e. textbox.
        /// </summary>
        IUiControl EditControl { get; }

        /// <summary>
        /// Gets the view control, i.e. label.
        /// </summary>
        IUiControl ViewControl { get; }

        /// <summary>
        /// The control now in use, either EditControl or ViewControl.
        /// </summary>
        IUiControl CurrentControl { get; }

        /// <summary>
        /// AutoHeight depends on the edit control and the view control being the same type, as
        /// Initialize states.
        /// </summary>
        bool AutoHeight { get; set; }
        /// <summary>
        /// Size of the control; ControlWidth and ControlHeight give the same figures one at a time.
        /// </summary>
        Size ControlSize { get; set; }
        int ControlWidth { get; set; }
        int ControlHeight { get; set; }

        /// <summary>
        /// Shows the exception as the error of this control; ClearErrorException removes it.
        /// </summary>
        void SetErrorException(Exception exception);
        void ClearErrorException();
    }
}
