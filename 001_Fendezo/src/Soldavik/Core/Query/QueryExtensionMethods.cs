/*
 * Copies a query engine's column definitions and a set of data rows into a TableData, gives an
 * And/Or operation its localized caption, and adds columns to a query setting from a
 * comma-separated list of field names. FillFromQuery rebuilds its target from scratch, so earlier
 * columns and rows are dropped, while SetColumns only ever appends.
 */
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
  public static class QueryExtensionMethods
  {
    /// <summary>
    /// Columns are built before rows because each row's values are read by walking
    /// tableData.Columns and using each column Key as the DataRow column name. Field&lt;object&gt;
    /// turns DBNull into null. The same TableData instance is returned so calls can be chained.
    /// </summary>
    public static Fendezo.Soldavik.Core.TableData.TableData FillFromQuery(this Fendezo.Soldavik.Core.TableData.TableData tableData, QueryEngineCore QueryEngineCore, System.Data.DataRowCollection rows)
    {
      tableData.Rows.Clear();
      tableData.Columns.Clear();
      foreach (ColumnItem column in QueryEngineCore.Columns)
      {
        Fendezo.Soldavik.Core.TableData.TableDataColumn tableDataColumn = new Fendezo.Soldavik.Core.TableData.TableDataColumn();
        tableDataColumn.GroupKey = column.Field.Prefix;
        tableDataColumn.Key = column.Field.Key;
        // Path is kept only for columns with a non-blank GroupKey; ungrouped columns get an empty
        // string.
        tableDataColumn.Path = !string.IsNullOrWhiteSpace(tableDataColumn.GroupKey) ? column.Field.HeaderPath : string.Empty;
        tableDataColumn.Caption = column.Field.Caption;
        tableDataColumn.Width = column.Width;
        tableDataColumn.ValueType = column.Type;
        tableData.Columns.Add(tableDataColumn);
      }
      foreach (System.Data.DataRow row in rows)
      {
        Fendezo.Soldavik.Core.TableData.TableDataRow tableDataRow = new Fendezo.Soldavik.Core.TableData.TableDataRow();
        foreach (Fendezo.Soldavik.Core.TableData.TableDataColumn tableDataColumn in tableData.Columns)
          tableDataRow.Values.Add(new Fendezo.Soldavik.Core.TableData.TableDataValue()
          {
            Value = System.Data.DataRowExtensions.Field<object>(row, tableDataColumn.Key),
            ColumnKey = tableDataColumn.Key
          });
        // The cell format is worked out per source row by the engine and stored on the matching
        // table row.
        tableDataRow.CellFormat = new System.Nullable<Fendezo.Soldavik.Core.Controls.CellFormat>(QueryEngineCore.GetFormat(row));
        tableData.Rows.Add(tableDataRow);
      }
      return tableData;
    }

    public static string GetDescription(this QueryLogicalOperation item) => item == QueryLogicalOperation.And ? LangSys.GetString("LBL_IR") : LangSys.GetString("LBL_ARBA");

    public static void SetColumns(this QuerySettingCore setting, string columnString)
    {
      if (string.IsNullOrWhiteSpace(columnString))
        return;
      // Names are neither trimmed nor de-blanked, and they are compared upper-cased. For
      // "code,Name,code" with fields CODE and NAME, CODE and NAME are each added once, unknown
      // names are skipped, and a name already in Columns is not added again.
      foreach (string columnName in columnString.Split(','))
      {
        string upper = columnName.ToUpperInvariant();
        if (setting.Columns.FirstOrDefault<ColumnItem>((System.Func<ColumnItem, bool>) (c => c.FieldName.ToUpperInvariant() == upper)) == null && setting.Engine.Fields.FirstOrDefault<TemplateField>((System.Func<TemplateField, bool>) (f => f.Key.ToUpperInvariant() == upper)) != null)
          setting.Columns.Add(new ColumnItem(setting, setting.Engine.Fields[upper]));
      }
    }
  }
}
