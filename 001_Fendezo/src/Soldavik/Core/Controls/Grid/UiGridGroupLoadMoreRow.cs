/*
 * Load-more row for a single group, filled from that group's own GroupData instead of the
 * grid-level data.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridGroupLoadMoreRow : UiGridLoadMoreRow
	{
        public UiGridGroupLoadMoreRow(UiGridBaseContents contents, IUiGridDataHolder group) : base(contents, group)
        {
        }

        public override void Populate()
        {
            this.GridGroup.Provider.FillGroupLoadCells(this, ((UiGridGroup)this.GridGroup).GroupData, this.Cells, GridContents.Groups);
        }

        /// <summary>
        /// Goes right after the header and the group's rows (a header at 4 with 5 rows gives 10),
        /// or else at the footer's position, pushing the footer down.
        /// </summary>
        protected override int GetRowIndex()
        {
            UiGridGroup uiGroup = (UiGridGroup)this.GridGroup;
            int index = -1;

            if (uiGroup.Header != null && (uiGroup.Header.Index > 0))
            {
                index = uiGroup.Header.Index + uiGroup.Rows.Count + 1;
            }
            else if (uiGroup.Footer != null && uiGroup.Footer.Index > 0)
            {
                index = uiGroup.Footer.Index;
            }

            return index;
        }
    }
}
