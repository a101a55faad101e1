using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// The values of a grid cell that shows more than one, in display order.
    /// </summary>
    public class UiGridCellValuesCollection : Collection<UiGridCellValue>
    {
    }
}
