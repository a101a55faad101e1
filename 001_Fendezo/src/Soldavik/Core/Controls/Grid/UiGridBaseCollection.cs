using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// A list of grid rows or groups that knows the grid contents it belongs to, so the derived
    /// collections can copy their changes into the grid.
    /// </summary>
    public abstract class UiGridBaseCollection<T> : Collection<T>
    {
        private readonly UiGridBaseContents gridContents;

        protected UiGridBaseCollection(UiGridBaseContents gridContents)
        {
            this.gridContents = gridContents;
        }

        public UiGridBaseContents GridContents
        {
            get { return this.gridContents; }
        }
    }
}
