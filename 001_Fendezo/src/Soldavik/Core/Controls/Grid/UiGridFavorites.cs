/*
 * Fills the favorites section of the grid. When the grid has favorites, it adds the title rows,
 * then one row per non-null item from the provider's favorites data. The base provider returns
 * null favorites, which leaves only the titles.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridFavorites : UiGridData
    {
        public UiGridFavorites(UiGridBaseContents contents) : base(contents) { }

        public override void Populate()
        {
            if (!GridContents.HasFavorites)
            {
                return;
            }

            PopulateTitles();

            var favorites = GridContents.GridDataProvider.GetFavoritesData();
            if (favorites == null)
            {
                return;
            }

            foreach (var item in favorites)
            {
                if (item != null)
                {
                    AddRow(item);
                }
            }
        }

        protected override UiGridTitleRow GetGridTitleRow()
        {
            return GridContents.GridDataProvider.GetFavoritesGridTitleRow();
        }
    }
}
