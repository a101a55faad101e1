/*
 * Footer row of a grid group, filled by the provider's FillGroupFooterCells (empty in the base
 * provider).
 */
using System;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridGroupFooterRow : UiGridGroupRow
	{
        public UiGridGroupFooterRow(UiGridBaseContents contents, UiGridGroup group) : base(contents, group)
        {
  
        }

        public override void Populate()
        {
            this.GridGroup.Provider.FillGroupFooterCells(this, ((UiGridGroup)this.GridGroup).GroupData, this.Cells, GridContents.Groups);
		}

		/// <summary>
		/// Placed just below the load row, and also below the data rows when records load first;
		/// e.g. a load row at 10 gives 11, or 16 with 5 rows loading first. With no load row it
		/// goes after the header and rows (header at 4 with 5 rows gives 10). A result of -1 leaves
		/// the choice to AddToGrid.
		/// </summary>
		protected override int GetRowIndex()
		{
			UiGridGroup uiGroup = (UiGridGroup)this.GridGroup;
			int index = -1;
			if ((uiGroup.Load != null) && (uiGroup.Load.Index > 0))
			{
				index = uiGroup.Load.Index + 1;
				if(GridContents.GridDataProvider.IsLoadRecordFirst)
				{
					index = index + uiGroup.Rows.Count; 
				}
			
			}
			else if ((uiGroup.Header != null) && (uiGroup.Header.Index > 0))
			{
				index = uiGroup.Header.Index + uiGroup.Rows.Count + 1;
			}

			return index;
			
		}

	}
}
