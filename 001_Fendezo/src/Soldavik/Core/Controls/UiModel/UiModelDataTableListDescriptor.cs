using System.Collections;
using System.Data;
using System.Linq;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A read-only list over the rows of a data table; its records have no edit form.
    /// </summary>
    public class UiModelDataTableListDescriptor : UiModelBaseListDescriptor
    {
        public UiModelDataTableListDescriptor(DataTable dataTable)
        {
            this.DataSource = dataTable;
        }

        public DataTable DataSource { get; set; }

        public override IEnumerable GetData()
        {
            return this.DataSource.Rows.Cast<DataRow>();
        }

        protected override OrmEntityRowCore GetOrmEntityRow(UiGridEditOperationType editType, object data, AdditionalValuesSetDelegate setAdditionalValuesFunction)
        {
            return null;
        }

        protected override OrmEntityRowCore GetOrmEntityRow(UiGridEditOperationType editType, object data)
        {
            return null;
        }

        protected override IUiModelController GetController(IOrmDataRow dataEngine)
        {
            return null;
        }
    }
}
