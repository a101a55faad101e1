/*
 * Collection of a row's cells that keeps the owning row so a cell can be handed to the grid
 * contents' OnCellConfigure.
 */
using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridCellsCollection : Collection<UiGridCell>
    {
        private UiGridRow row;

        public UiGridCellsCollection(UiGridRow row)
        {
            this.row = row;
        }

        private void OnCellValueChanged(UiGridCell cell)
        {
            this.row.GridContents.OnCellConfigure(cell);
        }
    }
}
