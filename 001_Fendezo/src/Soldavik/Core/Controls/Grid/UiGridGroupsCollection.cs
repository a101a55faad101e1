/*
 * Collection of the grid's groups, bound to the grid contents.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridGroupsCollection : UiGridBaseCollection<UiGridGroup>
    {
        public UiGridGroupsCollection(UiGridBaseContents contents) : base(contents) { }
    }
}
