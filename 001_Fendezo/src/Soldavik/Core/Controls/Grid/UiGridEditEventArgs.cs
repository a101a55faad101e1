/*
 * Carries the details of a grid edit operation to handlers. When grid contents are given, the
 * constructor captures the grid's selection at that moment: the selected row (or, for a delete
 * with multiple selection, all selected rows), the selected row and cell rectangles, and the
 * selected column. Every property can also be set afterwards by handlers.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridEditEventArgs : System.EventArgs
	{
		private UiGridEditOperationType operationType;
		private object rowData;
		private UiGridDataRow data;
		private List<UiGridDataRow> dataRows;
		private IUiListColumn columnData;
		private System.Drawing.Rectangle cellRectangle;
		private Rectangle rowRectangle;
		private UiGridRow sourceDataRow;
		private UiGridRow targetDataRow;

        public UiGridEditEventArgs(UiGridEditOperationType operationType, UiGridBaseContents gridContents, UiGridRow sourceDataRow = null, UiGridRow targetDataRow = null)
        {
			this.operationType = operationType;
			if (gridContents != null)
			{
				// An insert with nothing selected selects a row first, so Data below is filled
				// from that selection.
				if (operationType == UiGridEditOperationType.Insert && gridContents.SelectedRow == null)
				{
					gridContents.SetSelectedRow();
				}

				// sólo llena las filas seleccionadas si el tipo de operación es borrar
				if (gridContents.EnableMultipleRowsSelection && (operationType == UiGridEditOperationType.Delete))
				{
					// Only one of Data and DataRows is filled from the grid; the other stays null.
					dataRows = gridContents.GetSelectedRows();
				}
				else
				{
					data = gridContents.SelectedRow;
				}
				rowRectangle = gridContents.SelectedRowRectangle;
				cellRectangle = gridContents.SelectedCellRectangle;
				columnData = gridContents.SelectedColumn;


			}

			// Source and target rows are stored even without grid contents. RowData is never set
			// here and is filled only by callers.
			this.sourceDataRow = sourceDataRow;
			this.targetDataRow = targetDataRow;
		}

		public UiGridEditOperationType OperationType
		{
			get
			{
				return operationType;
			}

			set
			{
				operationType = value;
			}
		}

		public object RowData
		{
			get
			{
				return rowData;
			}

			set
			{
				rowData = value;
			}
		}

		public UiGridDataRow Data
		{
			get
			{
				return data;
			}

			set
			{
				data = value;
			}
		}

		public List<UiGridDataRow> DataRows
		{
			get
			{
				return dataRows;
			}

			set
			{
				dataRows = value;
			}
		}

		public IUiListColumn ColumnData
		{
			get
			{
				return columnData;
			}

			set
			{
				columnData = value;
			}
		}

		public Rectangle CellRectangle
		{
			get
			{
				return cellRectangle;
			}

			set
			{
				cellRectangle = value;
			}
		}

		public UiGridRow SourceDataRow
		{
			get
			{
				return sourceDataRow;
			}

			set
			{
				sourceDataRow = value;
			}
		}

		public UiGridRow TargetDataRow
		{
			get
			{
				return targetDataRow;
			}

			set
			{
				targetDataRow = value;
			}
		}

		public Rectangle RowRectangle
		{
			get
			{
				return rowRectangle;
			}

			set
			{
				rowRectangle = value;
			}
		}
	}


}
