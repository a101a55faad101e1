/*
 * Keeps a grid section's rows in step with the grid's flat row list: inserting, removing or
 * clearing here also changes GridContents.Rows. Appends to a group or data holder are placed by
 * GetGridIndex between the section's start and its footer or load row; inserts before an existing
 * item go just before that item's grid position. Move is a remove followed by an insert, so both
 * steps pass through these overrides.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public abstract class UiGridCollection<T> : UiGridBaseCollection<T> where T : UiGridRow
    {
        /// <summary>
        /// Owning group or data holder; when null, appended rows go to the end of the grid.
        /// </summary>
        private IUiGridDataHolder group;

        public UiGridCollection(UiGridBaseContents gridContents, IUiGridDataHolder group = null)
            : base(gridContents)
        {
            this.group = group;
        }

        protected override void InsertItem(int index, T item)
        {
            if (index >= this.Count)
            {
                if (this.group != null)
                {
                    int gridIndex = GetGridIndex(index);
                    this.GridContents.Rows.Insert(gridIndex, item);
                }
                else
                {
                    this.GridContents.Rows.Insert(this.GridContents.Rows.Count, item);
                }
            }
            else
            {
                // Looked up before base.InsertItem shifts the items, so this[index] is still the
                // row the new one goes before.
                int gridIndex = this.GridContents.Rows.IndexOf(this[index]);
                this.GridContents.Rows.Insert(gridIndex, item);
            }
            base.InsertItem(index, item);
        }

        /// <summary>
        /// Maps a position in this collection to a grid row index, starting after the header and
        /// capped at the footer. Example for a UiGridGroup with Header.Index 4, Load.Index 9 and
        /// IsLoadRecordFirst false: index 2 gives 5 + 2 = 7; index 6 gives 11, which is capped to
        /// 9, so the row goes just before the load row.
        /// </summary>
        private int GetGridIndex(int index)
        {
            int gridIndex = index;

            if (this.group != null)
            {
                if (this.group is UiGridGroup)
                {
                    UiGridGroup groupObject = (UiGridGroup)this.group;
                    int headerIndex = 1;
                    int footerIndex = ((UiGridGroup)group).Load.Index;
                    if (((UiGridGroup)group).Header != null)
                    {
                        headerIndex = ((UiGridGroup)group).Header.Index + 1;
                    }
                    // With the load record first, rows start after the load row and are capped at
                    // the footer instead.
                    if (groupObject.IsLoadRecordFirst)
                    {
                        if (groupObject.Load.Index >= 0)
                        {
                            headerIndex = groupObject.Load.Index + 1;
                            footerIndex = groupObject.Footer.Index;

                        }
                    }
                    gridIndex = headerIndex + index;

                    if (gridIndex >= footerIndex && footerIndex >= 0)
                    {
                        gridIndex = footerIndex;
                    }
                }
                else
                {
                    UiGridData data = (UiGridData)this.group;
                    
                    if (data.Load==null || data.Load.Index < 0)
                    {
                        gridIndex = this.GridContents.Rows.Count;
                    }
                    else
                    {
                        int headerIndex = 1;
                        int footerIndex = data.Load.Index;
                       
                        // Load row first: rows follow it and the cap becomes the grid's row count.
                        if (this.GridContents.GridDataProvider.IsLoadRecordFirst)
                        {
                            if (data.Load.Index >= 0)
                            {
                                headerIndex = data.Load.Index + 1;
                                footerIndex = this.GridContents.Rows.Count;
                            }
                        }
                        else
                        {
                            // Otherwise rows start at the grid index of this data's first row;
                            // with no rows they go at the load row, or at the grid's end when only
                            // titles exist.
                            if (data.Rows.Count > 0)
                            {
                                headerIndex = this.GridContents.Rows.IndexOf(data.Rows[0]);
                            }
                            else if (data.Rows.Count == 0 && data.Load.Index > 0)
                            {
                                headerIndex = data.Load.Index;
                                footerIndex = data.Load.Index;
                            }
                            else if(data.Rows.Count == 0 && data != null)
                            {
                                if (data.Titles?.Count > 0)
                                {
                                    headerIndex = this.GridContents.Rows.Count;
                                    footerIndex = this.GridContents.Rows.Count;
                                }
                            }
                            
                        }
                        gridIndex = headerIndex + index;

                        if (gridIndex >= footerIndex && footerIndex >= 0)
                        {
                            gridIndex = footerIndex;
                        }
                    }
                }
            }
            return gridIndex;
        }

        protected override void RemoveItem(int index)
        {
            // Read before removal, since base.RemoveItem makes this[index] point at another row.
            UiGridRow row = this[index];
            base.RemoveItem(index);
            this.GridContents.Rows.Remove(row);
        }

        protected override void ClearItems()
        {
            try
            {
                // Grid population is suspended while rows are removed one by one and resumed even
                // if a removal throws.
                GridContents.SuspendPopulateControl();
                foreach (UiGridRow row in this)
                {
                    this.GridContents.Rows.Remove(row);
                }
            }
            finally
            {
                GridContents.ResumePopulateControl();
            }

            // OnClear runs after the grid rows are gone and before this collection is emptied.
            this.GridContents.OnClear();
            base.ClearItems();
        }

        /// <summary>
        /// Index is the position after the item's removal; the casts throw InvalidCastException if
        /// item is not a T.
        /// </summary>
        public void Move(int index, Object item)
        {
            base.Remove((T)item);
            base.Insert(index, (T)item);
        }
    }
}
