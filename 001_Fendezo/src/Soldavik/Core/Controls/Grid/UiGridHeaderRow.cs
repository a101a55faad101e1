/*
 * Column header row: one cell per grid column, in column order, showing each column's HeaderText.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridHeaderRow : UiGridRow
    {
        public UiGridHeaderRow(UiGridBaseContents contents) : base(contents)
        {
        }

        public override void Populate()
        {
            int num = 0;
            foreach (IUiListColumn column in this.GridContents.Columns)
            {

                this.Cells[num] = new UiGridCell(this, column, column.HeaderText, true);
                num++;
            }
        }
    }
}
