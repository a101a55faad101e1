using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.TableData
{
    /// <summary>
    /// Tabular data handed to exports: the columns in display order.
    /// </summary>
    public class TableData
    {
        public TableData()
        {
            Columns = new List<TableDataColumn>();
            Rows = new List<TableDataRow>();
        }

        public List<TableDataColumn> Columns { get; private set; }

        public List<TableDataRow> Rows { get; private set; }
    }

    /// <summary>
    /// One column of TableData: Key names the value, Caption is shown, and a non-blank Path tells
    /// which group the column comes from.
    /// </summary>
    public class TableDataColumn
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public string Path { get; set; }
        public string GroupKey { get; set; }
        public int Width { get; set; }
        public Fendezo.Soldavik.Core.Controls.QueryFieldType ValueType { get; set; }
    }
}
