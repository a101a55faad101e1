/*
 * Keeps a tree node's child rows and mirrors each insert, removal and clear into the grid's flat
 * GridContents.Data.Rows list, so that the children sit next to each other there. Inserts go into
 * the flat list before the base collection changes, so this[index] still points at the existing
 * neighbour. Removals go the other way: the row leaves this collection first, then the flat list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridNodesCollection : UiGridBaseCollection<UiGridTreeDataRow>
    {
        private UiGridTreeDataRow parentNode;
        public Func<object, bool> CanCheckAction;
        public UiGridNodesCollection(UiGridBaseContents contents) : base(contents)
        {
        }

        public UiGridTreeDataRow ParentNode
        {
            get { return parentNode; }
            set { parentNode = value; }
        }

        protected override void InsertItem(int index, UiGridTreeDataRow item)
        {
            // An append goes just after the last existing child in the flat list: if that child is
            // at flat index 7, the item goes to 8. With no children yet, it goes to the end of the
            // flat list.
            if (index >= this.Count)
            {
                if (this.Count > 0)
                {
                    int idx = GridContents.Data.Rows.IndexOf(this[Count - 1]);
                    if (GridContents.Data.Rows.Count > idx + 1)
                        GridContents.Data.Rows.Insert(idx + 1, item);
                    else
                        GridContents.Data.Rows.Insert(GridContents.Data.Rows.Count, item);
                }
                else
                    GridContents.Data.Rows.Insert(GridContents.Data.Rows.Count, item);
            }
            else
            {
                // An insert in the middle takes the flat position of the child now at index, which
                // pushes that child down by one.
                int idx = GridContents.Data.Rows.IndexOf(this[index]);
                GridContents.Data.Rows.Insert(idx, item);
            }
            base.InsertItem(index, item);
        }
        protected override void RemoveItem(int index)
        {
            UiGridDataRow dataRow = this[index];
            base.RemoveItem(index);
            GridContents.Data.Rows.Remove(dataRow);
        }

        protected override void ClearItems()
        {
            foreach (UiGridTreeDataRow item in this)
            {
                GridContents.Data.Rows.Remove(item);
            }
            base.ClearItems();
        }
    }
}
