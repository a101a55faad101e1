
/*
 * Fills the picked-row section of the grid. Nothing is added when GridContents forbids it or has
 * no picked row. Otherwise the titles come first, then one row for each non-null object that the
 * data provider returns.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridPickedRow : UiGridData
    {
        public UiGridPickedRow(UiGridBaseContents contents) : base(contents)
        {
        }

        public override void Populate()
        {
            if (GridContents.ForbidPopulatePickedRow == true)
                return;
            if (GridContents.HasPickedRow == false)
                return;

            PopulateTitles();

            foreach (object o in GridContents.GridDataProvider.GetPickedRowData())
            {
                if (o != null)
                {
                    AddRow(o);
                }
            }
        }
        protected override UiGridTitleRow GetGridTitleRow()
        {
            return GridContents.GridDataProvider.GetPickedRowGridTitleRow();
        }
    }
}
