/*
 * Typed collection of data rows, optionally tied to the group that owns them.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridDataRowsCollection:UiGridCollection<UiGridDataRow>
    {
        public UiGridDataRowsCollection(UiGridBaseContents contents, IUiGridDataHolder group = null) : base(contents, group)
        {
        }
    }
}
