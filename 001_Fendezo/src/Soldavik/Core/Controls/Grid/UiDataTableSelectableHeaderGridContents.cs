using System.Collections;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// Grid contents over a data table whose first row is a header of choices; ValuesList holds
    /// the values offered for the header cells.
    /// </summary>
    public class UiDataTableSelectableHeaderGridContents : UiListGridContents
    {
        private readonly ICollection valuesList;

        public UiDataTableSelectableHeaderGridContents(ICollection valuesList)
        {
            this.valuesList = valuesList;
        }

        public ICollection ValuesList
        {
            get { return this.valuesList; }
        }
    }
}
