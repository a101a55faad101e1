using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// Base for title and data rows. A row built with grid contents starts with one empty cell per
    /// column.
    /// </summary>
    public abstract class UiGridRow
    {
        private CellFormat format;
        private string id;
        private UiGridBaseContents gridContents;
        private bool isSelected;
        private bool isChecked;
        private object headerValue;
        private UiGridCellsCollection cells;

        public abstract void Populate();

        /// <summary>
        /// If true, row can only be applied for invalidate, but not added. It is used during ledgere title updates.
        /// </summary>
        [DefaultValue(false)]
        public bool OnlyInvalidate { get; set; }

        public Image Image { get; set; }

        /// <summary>
        /// Only used when grid data row is updated.
        /// </summary>
        public bool IsChanged { get; set; }

        /// <summary>
        /// Formats each cell of row.
        /// </summary>
        public CellFormat Format
        {
            get { return format; }
            set { format = value; }
        }

        /// <summary>
        /// Used to identify row.
        /// </summary>
        public string Id
        {
            // The id is created on first read and kept, so it stays the same for the life of the
            // row.
            get
            {
                if (id == null)
                    id = Guid.NewGuid().ToString();
                return id;
            }
        }
        /// <summary>
        /// Returns true if it selected.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        /// <summary>
        /// Returns if row is checked.
        /// </summary>
        public bool IsChecked
        {
            get { return isChecked; }
            // ItemChecked fires only when the value changes, but OnItemChecked runs on every set.
            // Both run only in interactive mode. Setting needs a row built with grid contents,
            // because the parameterless constructor leaves them null.
            set
            {
                bool isItemChecked = false;
                if (isChecked != value)
                    isItemChecked = true;

                isChecked = value;
                if (gridContents.IsInteractiveMode)
                {
                    if (isItemChecked && ItemChecked != null)
                        ItemChecked(this, new EventArgs());
                    gridContents.OnItemChecked(this);
                }
            }
        }

        /// <summary>
        /// Raised when item checked changes.
        /// </summary>
        public event EventHandler ItemChecked;

        /// <summary>
        /// Gets grid object that holds the row.
        /// </summary>
        public UiGridBaseContents GridContents
        {
            get { return gridContents; }
        }

        /// <summary>
        /// Stores column header value of this row.
        /// </summary>
        public object HeaderValue
        {
            get { return headerValue; }
            set { headerValue = value; }
        }

        /// <summary>
        /// this() runs first and creates the cell collection, which InitializeCells then fills.
        /// </summary>
        public UiGridRow(UiGridBaseContents contents) : this()
        {
            this.gridContents = contents;
            this.InitializeCells();
        }
        private void InitializeCells()
        {
            // With no contents or no columns, Cells stays empty and the indexer returns null for
            // any index.
            if (this.gridContents == null || gridContents.Columns == null)
                return;
            for (int i = 0; i < gridContents.Columns.Count; i++)
            {
                this.cells.Add(null);
            }
        }
        /// <summary>
        /// Gets cells of row. 
        /// </summary>
        public UiGridCellsCollection Cells
        {
            get { return cells; }
        }

        public UiGridRow()
        {
            cells = new UiGridCellsCollection(this);
            IsChanged = false;
        }

        /// <summary>
        /// Gets or sets cell of the specified index.
        /// </summary>
        public UiGridCell this[int index]
        {
            // A read outside the cell range gives null instead of throwing. The setter has no such
            // check.
            get
            {
                if (index >= 0 && index < cells.Count)
                    return cells[index];
                return null;
            }
            set { cells[index] = value; }
        }

        public UiGridCell GetCheckBoxCell()
        {
            return this.GridContents.GetCheckBoxCell(this);
        }
    }
}
