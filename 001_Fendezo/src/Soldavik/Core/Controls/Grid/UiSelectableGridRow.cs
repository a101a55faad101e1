namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// A data row that selects rows instead of standing for one; it is left out of the list of
    /// selected rows.
    /// </summary>
    public class UiSelectableGridRow : UiGridDataRow
    {
        public UiSelectableGridRow(UiGridBaseContents contents, IUiGridDataProvider provider, object data) : base(contents, provider, data)
        {
        }
    }
}
