/*
 * Holds one group of a grouped query result. It keeps the group's summary row as its Header and
 * fetches its own detail rows through the shared engine, passing itself to ExecuteDataSet. Because
 * it reports IsGrouped as false, the base Rows property loads its rows on demand instead of
 * fetching nested groups.
 */
namespace Fendezo.Soldavik.Core.Query
{
  public class QueryGroupResult : Fendezo.Soldavik.Core.Query.QueryResult
  {
    private int limitFirstRecord;
    private Fendezo.Soldavik.Core.Query.QueryResult groupItem;

    public QueryGroupResult(
      Fendezo.Soldavik.Core.Query.QueryEngineCore engine,
      System.Data.DataRow header = null,
      Fendezo.Soldavik.Core.Query.QueryResult groupItem = null)
      : base(engine)
    {
      this.Header = header;
      this.groupItem = groupItem;
    }

    public override int LimitFirstRecord
    {
      get => this.limitFirstRecord;
      set => this.limitFirstRecord = value;
    }

    /// <summary>
    /// The record count comes straight from the group's summary COUNT column, converted with
    /// Convert.ToInt32. Without a header it is 0.
    /// </summary>
    public override int LastSummaryCount => this.Header != null ? System.Convert.ToInt32(this.Header["COUNT"]) : 0;

    public Fendezo.Soldavik.Core.Query.QueryResult GroupItem => this.groupItem;

    public override bool IsGrouped => false;

    protected override System.Data.DataRowCollection GetRows(
      LimitExecuteMode mode = LimitExecuteMode.None)
    {
      // The engine receives this group result, so the fetch is made for this group.
      System.Data.DataTable dataTable = this.Engine.ExecuteDataSet(mode, this, false).Tables["resultset"];
      // For LastRecords, the rows are first copied into new rows of the same table, then the table
      // is cleared and refilled in reverse order. For example, A, B, C becomes C, B, A.
      if (this.Engine.LoadRecordsType == Fendezo.Soldavik.Core.Query.LoadRecordsType.LastRecords)
      {
        System.Collections.Generic.List<System.Data.DataRow> dataRowList = new System.Collections.Generic.List<System.Data.DataRow>();
        foreach (System.Data.DataRow row in dataTable.Rows)
          dataRowList.Add(this.GetNewRow(dataTable, row));
        dataRowList.Reverse();
        dataTable.Rows.Clear();
        foreach (System.Data.DataRow dataRow in dataRowList)
          dataTable.Rows.Add(dataRow);
      }
      return dataTable.Rows;
    }
  }
}
