/*
 * Holds the grid's rows and tells GridContents about each change once the base collection has made
 * it. Inserts and removals pass their index and row, and a clear calls OnClear.
 */
using System;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// UiGridRowsCollection collection to support grid row collection.
    /// </summary>
    public class UiGridRowsCollection : UiGridBaseCollection<UiGridRow>
    {
        private object syncRoot = new object();
        public UiGridRowsCollection(UiGridBaseContents contents) : base(contents)
        {
        }
        protected override void InsertItem(int index, UiGridRow item)
        {
            base.InsertItem(index, item);
            GridContents.OnRowInsert(index, item);
        }
        protected override void RemoveItem(int index)
        {
            // Removal runs under a private lock. An index out of range is ignored rather than
            // thrown. The row is read before removal so that OnRowRemove still receives it.
            lock (syncRoot)
            {
                UiGridRow row = null;
                if (index >= 0 && index < this.Count)
                {
                    row = this[index];
                }
                if (row != null)
                {
                    base.RemoveItem(index);
                    GridContents.OnRowRemove(index, row);
                }
            }
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            GridContents.OnClear();
        }
    }
}
