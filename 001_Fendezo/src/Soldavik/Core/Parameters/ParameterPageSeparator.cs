using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Parameters
{
    /// <summary>
    /// Starts a group on a parameters page, with a caption line when Caption is not blank. The
    /// members after it are laid out in ColumnsCount columns.
    /// </summary>
    public class ParameterPageSeparator : IParametersPageMember
    {
        public ParameterPageSeparator(string caption = null, int columnsCount = 1, bool hasGridLines = false)
        {
            this.Caption = caption;
            this.ColumnsCount = columnsCount;
            this.HasGridLines = hasGridLines;
        }

        public string Caption { get; set; }

        public int ColumnsCount { get; set; }

        public bool HasGridLines { get; set; }

        /// <summary>
        /// A separator has no control of its own; the page descriptor turns it into a group.
        /// </summary>
        public UiModelControl GetUiModelControl()
        {
            return null;
        }
    }
}
