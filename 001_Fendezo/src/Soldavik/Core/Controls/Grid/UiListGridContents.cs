using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    /// <summary>
    /// Grid contents of a list descriptor: rows come from the descriptor's data, columns from its
    /// Columns, each data item keeping its own row.
    /// </summary>
    public class UiListGridContents : UiGridBaseContents
    {
        public IUiModelListDescriptor ListDescriptor { get; set; }

        protected override IUiGridDataProvider DataProviderFactory(object listDescriptor)
        {
            this.ListDescriptor = (IUiModelListDescriptor)listDescriptor;
            return new UiListGridDataProvider(this, this.ListDescriptor);
        }

        /// <summary>
        /// The data item shown for a record: the record itself.
        /// </summary>
        public override object CreateDataRow(object row)
        {
            return row;
        }

        /// <summary>
        /// Refreshes the row of an item already shown; a new item gets a row, first or last.
        /// </summary>
        protected override UiGridDataRow UpdateDataRow(object row, bool alwaysMoveToFirstRow = false)
        {
            UiGridDataRow dataRow = this.FindDataRow(row);
            if (dataRow == null)
            {
                return alwaysMoveToFirstRow || this.InsertNewRowAtFirstPosition ? this.Data.InsertRow(this.FirstDataRow, row) : this.Data.AddRow(row);
            }
            dataRow.Populate();
            if (alwaysMoveToFirstRow)
            {
                this.Data.MoveRow(0, dataRow);
            }
            return dataRow;
        }

        public override void SelectDataRow(object currentEditRow)
        {
            UiGridDataRow dataRow = this.FindDataRow(currentEditRow);
            if (dataRow != null)
            {
                this.SelectedRow = dataRow;
            }
        }

        /// <summary>
        /// A list has no check box column.
        /// </summary>
        public override UiGridCell GetCheckBoxCell(UiGridRow row)
        {
            return null;
        }

        private UiGridDataRow FindDataRow(object data)
        {
            return this.Data.Rows.FirstOrDefault(item => Equals(item.Data, data));
        }
    }

    /// <summary>
    /// Reads a list descriptor's columns, row header and header data for the grid.
    /// </summary>
    public class UiListGridDataProvider : UiGridDataProviderBase
    {
        public UiListGridDataProvider(UiGridBaseContents gridContents, IUiModelListDescriptor listDescriptor) : base(gridContents, listDescriptor)
        {
            this.EnableMultipleRowsSelection = listDescriptor.EnableMultipleRowsSelection;
        }

        public override IList<IUiListColumn> GetColumns()
        {
            return this.ListDescriptor.Columns;
        }

        public override IUiListColumn GetRowHeader()
        {
            return this.ListDescriptor.RowHeader;
        }

        public override object GetHeaderData()
        {
            return this.ListDescriptor.GetHeaderData();
        }
    }
}
