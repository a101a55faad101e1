/*
 * Grid-level load-more row, shown only while its holder's ShowLoadRow is set.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridLoadMoreRow : UiGridGroupRow
    {
        public UiGridLoadMoreRow(UiGridBaseContents contents, IUiGridDataHolder group) : base(contents, group)
        {
        }

        /// <summary>
        /// Passes the holder as UiGridData, so FillGroupLoadCells takes its counts from the
        /// engine's main result.
        /// </summary>
        public override void Populate()
        {
            GridGroup.Provider.FillGroupLoadCells(this, (UiGridData)GridGroup, this.Cells, GridContents.Groups);
        }

		public override bool ShowInGrid
		{
			get
			{
				return GridGroup.ShowLoadRow;
			}
		}

		/// <summary>
		/// Goes at the first data row when records load first, otherwise at the end.
		/// </summary>
		protected override int GetRowIndex()
		{
			int index = -1;
			if (GridContents.GridDataProvider.IsLoadRecordFirst)
			{
				index = GridContents.GetFirstDataRowIndex();
			}
			else
			{
				index = GridContents.Rows.Count;
			}

			return index;
		}


    }
}
