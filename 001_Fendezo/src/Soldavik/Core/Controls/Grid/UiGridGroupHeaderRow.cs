/*
 * Header row of a grid group, filled by FillGroupHeaderCells with the group's description.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridGroupHeaderRow : UiGridGroupRow
	{
        public UiGridGroupHeaderRow(UiGridBaseContents contents, UiGridGroup group) : base(contents, group)
        {
        }

        public override void Populate()
        {
			this.GridGroup.Provider.FillGroupHeaderCells(this, ((UiGridGroup)this.GridGroup).GroupData, this.Cells, GridContents.Groups);
		}


		/// <summary>
		/// Takes the position of the group's load row, or else its footer, so inserting there puts
		/// the header before that row; -1 otherwise.
		/// </summary>
		protected override int GetRowIndex()
		{
			UiGridGroup uiGroup = (UiGridGroup) this.GridGroup;
			int index = -1;
			if ((uiGroup.Load != null) && (uiGroup.Load.Index > 0))
			{
				index = uiGroup.Load.Index;
			}
			else if ((uiGroup.Footer != null) && (uiGroup.Footer.Index > 0))
			{
				index = uiGroup.Footer.Index;
			}

			return index;
		}

	}
}
