using System.Collections;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// Grid contents over a data table whose first row is a header of choices: the header cells
    /// whose values are in the given list start checked.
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
