using System.Collections;
using System.Linq;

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

        /// <summary>
        /// Whether a header value is one of the chosen values.
        /// </summary>
        public bool IsValueSelected(object value)
        {
            return this.valuesList != null && this.valuesList.Cast<object>().Any(item => Equals(item, value));
        }
    }
}
