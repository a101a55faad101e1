using System.Collections.Generic;

namespace Fendezo.Framework.Core.Controls
{
    /// <summary>
    /// Represents a multi-lines text edit control that can bind to a collection of line sources.
    /// </summary>
    public interface IUiBindableLinesEditBox : Fendezo.Soldavik.Core.Controls.IUiBindableTextBox
    {
        /// <summary>
        /// Sets the binding for the lines using the specified collection of source-property pairs.
        /// </summary>
        /// <param name="linesBinding">The list of source-property pairs that represent the lines to bind.</param>
        void SetBinding(List<KeyValuePair<object, string>> linesBinding);
    }
}
