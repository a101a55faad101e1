using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Parameters;
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Represents a general logic for text box control.
    /// </summary>
    public interface IUiBindableTextBox : IUiBindableControl
    {
        /// <summary>
        /// Read-only; true while autocomplete is in use.
        /// </summary>
        bool IsAutocompleteActive { get; }
        /// <summary>
        /// Sets the autocomplete data source function for a textbox.
        /// </summary>
        /// <value>The autocomplete dictionary get.</value>
        Func<string, IEnumerable<string>> AutocompleteListGet { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show scroll on overflow].
        /// </summary>
        /// <value><c>true</c> if [show scroll on overflow]; otherwise, <c>false</c>.</value>
        bool ShowScrollOnOverflow { get; set; }

        /// <summary>
        /// Indicates that enter inputbox means Select()
        /// </summary>
        bool SelectOnEntry { get; set; }

        /// <summary>
        /// Original text is the text available for copy when the currently available text was cut.
        /// It is used in test automation to know what text was cut off.
        /// </summary>
        string OriginalText { get; set; }

        /// <summary>
        /// Indicates to test automation wheather the text was interactively set or copied from other data source.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is interactive; otherwise, <c>false</c>.
        /// </value>
        bool IsInteractiveTextChange { get; set; }
    }

    /// <summary>
    /// Represents a number specific text box.
    /// </summary>
    public interface IUiBindableNumberTextBox : IUiBindableControl
    {
        /// <summary>
        /// With AllowDecimal off, only whole numbers are accepted.
        /// </summary>
        bool AllowDecimal { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether zero is shown as blank.
        /// </summary>
        bool ShowBlankWhenZero { get; set; }

        /// <summary>
        /// Number of digits after the decimal point.
        /// </summary>
        int DecimalDigits { get; set; }

        /// <summary>
        /// With AllowNegative off, values below zero are not accepted.
        /// </summary>
        bool AllowNegative { get; set; }
    }

    /// <summary>
    /// Implementation for this interface defines a masked textbox.
    /// </summary>
    public interface IUiBindableFormattedTextBox : IUiBindableTextBox
    {
        /// <summary>
        /// Pattern that the input must follow.
        /// </summary>
        string Mask { get; set; }
        /// <summary>
        /// Whether the value includes the literal characters of the mask, not only what was typed.
        /// </summary>
        bool IncludeLiteralCharacters { get; set; }

        /// <summary>
        /// Allows movement to the nearest part using the Tab and Shift+Tab keys.
        /// </summary>
        bool IsTabClickToNextPart { get; set; }

        /// <summary>
        /// Gets or sets the editable interval start index, which denotes where is the first character of the editable part of a mask.
        /// </summary>
        /// <value>The editable interval start.</value>
        int EditableIntervalStart { get; set; }

        /// <summary>
        /// Returns gets a value indicating whether mask is good code mask without errors. Error masks means that mask has unmatching quotations.
        /// This property should not be modified, it is determined by the masking library itself based on mask pattern.
        /// </summary>
        bool IsGoodCodeMask { get; set; }
    }
}
