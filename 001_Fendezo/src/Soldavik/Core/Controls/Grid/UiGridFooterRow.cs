/*
 * Summary row at the foot of the grid. Its cells and per-column values come from the provider's
 * FillSummaryCells and GetSummaryValue; the base provider fills nothing and returns an empty
 * string.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// Clase que permite crear filas resumen en el grid
    /// </summary>
    public class UiGridFooterRow : UiGridHeaderRow
    {
        public UiGridFooterRow(UiGridBaseContents contents) : base(contents)
        {
        }

        public override void Populate()
        {
            GridContents.GridDataProvider.FillSummaryCells(this);
        }

        /// <summary>
        /// Notifies the grid only when this row is already in its rows; a detached footer is
        /// ignored.
        /// </summary>
        public void UpdateRow()
        {
            int index = GridContents.Rows.IndexOf(this);
            if (index >= 0)
            {
                GridContents.OnRowChange(index, this);
            }
        }

        public String GetCellValue(IUiListColumn column)
        {
            return GridContents.GridDataProvider.GetSummaryValue(this, column);
        }

    }
}
