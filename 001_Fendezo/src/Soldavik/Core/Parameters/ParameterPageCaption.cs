using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
    /// <summary>
    /// A text that takes one cell of a parameters page row.
    /// </summary>
    public class ParameterPageCaption : IParametersPageMember
    {
        public ParameterPageCaption(string caption)
        {
            this.Caption = caption;
        }

        public string Caption { get; set; }

        /// <summary>
        /// A caption has no model control; the page descriptor adds it as a caption text box.
        /// </summary>
        public UiModelControl GetUiModelControl()
        {
            return null;
        }
    }
}
