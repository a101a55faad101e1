/*
 * A grid row bound to one data object. Populate asks the provider to fill cells for every grid
 * column and the row header, then runs the grid's row configure hook; FillFrom copies new data
 * into the bound object through the provider.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridDataRow : UiGridRow
	{
		private IUiGridDataProvider provider;
		private object data;

        public bool OnlyUpdateValues { get; set; }
        public object Data
		{
            get { return data; }
        }
		public UiGridDataRow(UiGridBaseContents contents, IUiGridDataProvider provider, object data) : base(contents)
		{
			this.data = data;
			this.provider = provider;
            OnlyUpdateValues = false;
		}

		public void FillFrom(object newData)
		{
			provider.FillFrom(this.data, newData);
		}

        public override void Populate()
        {
            provider.FillCells(this, data, this.Cells, GridContents.Columns, this.GridContents.RowHeader);
			this.GridContents.OnRowConfigure(this, data);
        }
    }
}
