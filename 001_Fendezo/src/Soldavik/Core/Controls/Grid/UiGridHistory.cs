/*
 * Fills the history section: the title rows, then one row per non-null history item.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridHistory : UiGridData
    {

        public UiGridHistory(UiGridBaseContents contents) : base(contents)
        {
        }

        public override void Populate()
        {
            if (!GridContents.HasHistory)
            {
                return;
            }
            PopulateTitles();

            // Not null-checked, because Populate has already returned when HasHistory is false,
            // the case in which the base provider returns null.
            var history = GridContents.GridDataProvider.GetHistoryData();

            foreach (var item in history)
            {
                if (item != null)
                {
					AddRow(item);
                }
            }
        }

        protected override UiGridTitleRow GetGridTitleRow()
        {
            return GridContents.GridDataProvider.GetHistoryGridTitleRow();
        }
    }
}
