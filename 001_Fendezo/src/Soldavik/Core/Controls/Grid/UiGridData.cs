/*
 * Groups one grid's titles, data rows, groups, nodes and load-more row, all bound to the same grid
 * contents. Populate builds the title row, creates a load row, lets the grid data provider fill
 * groups, nodes or a flat list, then repopulates the load row and adds it to the grid. Row
 * additions go through the provider's PopulateRow before being added to the rows collection.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public class UiGridData : IUiGridDataHolder
    {
        private UiGridBaseContents gridContents;

        private UiGridTitleCollection titles;
        private UiGridDataRowsCollection rows;
        private UiGridGroupsCollection groups;
        private UiGridNodesCollection nodes;
        private UiGridLoadMoreRow load;

        public UiGridBaseContents GridContents
        {
            get { return gridContents; }
        }

        internal UiGridTitleCollection Titles
        {
            get { return titles; }
        }

        public UiGridData(UiGridBaseContents contents)
        {
            gridContents = contents;

            titles = new UiGridTitleCollection(gridContents);
            // The rows collection is given this holder, unlike the other collections, which get
            // only the grid contents.
            rows = new UiGridDataRowsCollection(gridContents, this);

            groups = new UiGridGroupsCollection(gridContents);
            nodes = new UiGridNodesCollection(gridContents);
        }

        /// <summary>
        /// Titles, rows, groups and nodes are cleared in that order; the load row is left as it is.
        /// </summary>
        public void Clear()
        {
            if (this.titles != null)
            {
                this.titles.Clear();
            }
            if (this.rows != null)
            {
                this.rows.Clear();
            }
            if (this.groups != null)
            {
                this.groups.Clear();
            }
            if (this.nodes != null)
            {
                this.nodes.Clear();
            }
        }

        public UiGridDataRowsCollection Rows
        {
            get { return rows; }
        }

        public UiGridGroupsCollection Groups
        {
            get { return groups; }
        }

        public UiGridNodesCollection Nodes
        {
            get { return nodes; }
        }

        public virtual void Populate()
        {
            PopulateTitles();

            load = new UiGridLoadMoreRow(gridContents, this);
            load.Populate();

            // Groups take precedence over nodes; a flat list is used only when the provider
            // reports neither.
            if (this.gridContents.GridDataProvider.HasGroups)
            {
                this.gridContents.GridDataProvider.PopulateGroups(this.Groups);
            }
            else if (this.gridContents.GridDataProvider.HasNodes)
            {
                this.gridContents.GridDataProvider.PopulateNodes(this.Nodes);
            }
            else
            {
                this.gridContents.GridDataProvider.PopulateList();
            }

            // Populated again after the rows are in place, then added to the grid.
            load.Populate();
            load.AddToGrid();
        }

        protected void PopulateTitles()
        {
            // Clearing first means repeated calls leave at most one title row.
            this.titles.Clear();
            if (this.gridContents.HasTitles)
            {
                UiGridTitleRow titleRow = GetGridTitleRow();
                titleRow.Populate();
                this.titles.Add(titleRow);
            }
        }

        protected virtual UiGridTitleRow GetGridTitleRow()
        {
            return this.gridContents.GridDataProvider.GetDataGridTitleRow();
        }

        public UiGridDataRow AddRow(object item)
        {
            UiGridDataRow row = this.gridContents.GridDataProvider.PopulateRow(item);
            this.rows.Add(row);
            return row;
        }

        public UiGridDataRow InsertRow(int index, object item)
        {
            UiGridDataRow row = this.gridContents.GridDataProvider.PopulateRow(item);
            // Negative indexes, or ones at or beyond the grid's total row count, append instead of
            // inserting.
            if (index < 0 || index >= this.gridContents.Rows.Count)
            {
                this.rows.Add(row);
            }
            else
            {
                this.rows.Insert(index, row);
            }
            return row;
        }

        public UiGridDataRow MoveRow(int index, UiGridDataRow item)
        {
            // Returns the same row it was given, after the rows collection moves it to index.
            this.rows.Move(index, item);
            return item;
        }


        public IUiGridDataProvider Provider
        {
            get { return this.gridContents.GridDataProvider; }
        }

        public bool ShowLoadRow { get; set; }

        public void LoadMore()
        {
            this.Provider.LoadMoreRows(this);
        }

        public UiGridLoadMoreRow Load
        {
            get
            {
                return this.load;
            }
            set
            {
                this.load = value;
            }
        }
    }
}
