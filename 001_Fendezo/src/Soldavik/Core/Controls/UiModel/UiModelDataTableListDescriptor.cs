using System.Collections;
using System.Data;
using System.Linq;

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
    }
}
