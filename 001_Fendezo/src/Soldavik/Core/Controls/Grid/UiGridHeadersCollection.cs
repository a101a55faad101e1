/*
 * Typed collection of header rows bound to the grid contents.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridHeadersCollection : UiGridCollection<UiGridHeaderRow>
    {
        public UiGridHeadersCollection(UiGridBaseContents contents) : base(contents)
        {
        }
    }

}
