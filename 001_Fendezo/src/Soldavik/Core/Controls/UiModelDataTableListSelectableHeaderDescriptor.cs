/*
 * Shows a DataTable in a grid whose first row is the header and whose remaining rows are data,
 * passing a separate values collection to the grid contents. The edit hooks return null, so no ORM
 * row or controller is supplied.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls
{
    public class UiModelDataTableListSelectableHeaderDescriptor : UiModelDataTableListDescriptor
    {
        private ICollection valuesList;

		public UiModelDataTableListSelectableHeaderDescriptor(DataTable dataTable, ICollection valuesList)
            : base(dataTable)
		{
			this.valuesList = valuesList;
        }

		public ICollection ValuesList
		{
			get
			{
				return this.valuesList;
			}
			set
			{
				this.valuesList = value;
			}
		}

		protected override UiGridBaseContents GetGridContentsObject()
        {
            UiDataTableSelectableHeaderGridContents ret = new UiDataTableSelectableHeaderGridContents(this.valuesList);
            ret.GetRowFormatDelegate = new GetRowFormatDelegate(this.GetRowFormat);
            ret.Initialize(this);
            ret.ListDescriptor = this;

            return ret;
        }

		protected override OrmEntityRowCore GetOrmEntityRow(UiGridEditOperationType uiGridEditOperationType, object data, AdditionalValuesSetDelegate setAdditionalValuesFunction)
		{
			return null;
		}

		protected override OrmEntityRowCore GetOrmEntityRow(UiGridEditOperationType editType, object data)
		{
			// Forwards with no callback, so this overload also yields null.
			return this.GetOrmEntityRow(editType, data, null);
        }

		protected override IUiModelController GetController(IOrmDataRow dataEngine)
		{
			return null;
		}

		public override IEnumerable GetData()
		{
			// Skipping the first row keeps the header out of the data, so a five-row table yields
			// four data rows.
			return this.DataSource.AsEnumerable().Skip(1);
		}

		public override object GetHeaderData()
		{
			// On an empty table, First throws InvalidOperationException.
			return this.DataSource.AsEnumerable().First();
		}
    }
}
