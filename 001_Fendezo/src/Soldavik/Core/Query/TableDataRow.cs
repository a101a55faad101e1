using System.Collections.Generic;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.TableData
{
    /// <summary>
    /// One row of TableData: a value for each column, and the row's format.
    /// </summary>
    public class TableDataRow
    {
        public TableDataRow()
        {
            Values = new List<TableDataValue>();
        }

        public List<TableDataValue> Values { get; private set; }

        public CellFormat? CellFormat { get; set; }
    }

    /// <summary>
    /// The value of one column (by its key) in a row.
    /// </summary>
    public class TableDataValue
    {
        public string ColumnKey { get; set; }

        public object Value { get; set; }
    }
}
