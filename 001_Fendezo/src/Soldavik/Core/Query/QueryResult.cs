/*
 * Lazily loaded result of a query engine. It holds a summary header row and detail rows
 * (optionally mirrored as ORM entity rows), or, when grouping is active and there is no quick
 * search text, a collection of group results. Each part is fetched on first access through Header,
 * Rows, OrmEntityRowQueryResult or Groups. LoadMore fetches the next page with
 * LimitExecuteMode.Next, merges it and raises LoadMoreEvent with only the new items. The header
 * can be fetched elsewhere through AsynchronousHeaderSetter; syncHeader guards the header field,
 * and IsHeaderDownloading makes readers get null while a fetch runs. LoadRecordsType.LastRecords
 * reverses the fetched order and puts later pages in front.
 */
using System;
using System.Linq;
using System.Threading;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Query
{
  public class QueryResult
  {
    /// <summary>
    /// Holds the size of the most recent group fetch, including LoadMore pages. ShowLoadRow uses it
    /// to tell whether a full page came back.
    /// </summary>
    private int lastGroupResultCount;
    private object showLoadSync = new object();
    private int limitFirstRecord;
    private object syncHeader = new object();
    /// <summary>
    /// Used only to tag this instance's log messages.
    /// </summary>
    private string guid = System.Guid.NewGuid().ToString();
    private QueryEngineCore engine;
    private System.Data.DataRow header;
    private System.Data.DataRowCollection rows;
    private QueryGroupResultCollection groups;
    private bool isHeaderExecuted;
    private Fendezo.Soldavik.Core.Orm.OrmEntityRowQueryResult ormEntityRowQueryResult;
    public bool IsHeaderDownloading { get; set; }
    /// <summary>
    /// Jei dar neįkelta
    /// </summary>
    public System.Data.DataRow Header
    {
      // Returns null while a fetch is running or when the engine hides totals. A fetch is started
      // at most once, because isHeaderExecuted stays true after the first attempt, even if the
      // result was null.
      get
      {
        if (this.IsHeaderDownloading)
          return null;
        if (!Engine.MustShowTotals)
          return null;
        if (header == null && !isHeaderExecuted)
        {
          // This probes syncHeader without waiting. If another thread holds it, the getter returns
          // the current header (possibly null) instead of blocking. Otherwise the lock is released
          // at once and PrepareHeader runs.
          bool isthreadLock = !Monitor.TryEnter(syncHeader);
          if (!isthreadLock)
            Monitor.Exit(syncHeader);
          if (!isthreadLock)
            PrepareHeader();
        }
        return header;
      }
      // Lets QueryGroupResult supply its group summary row directly, so no summary fetch is needed
      // for it.
      protected set => this.header = value;
    }

    public event Fendezo.Soldavik.Core.Query.LoadMoreDelegate LoadMoreEvent;

    public bool ShowLoadRow
    {
      get
      {
        lock (showLoadSync)
        {
          // When SelectAllRecords is 1, the load row is never shown.
          if (engine.SelectAllRecords == 1)
            return false;
          if (IsGrouped)
          {
            // Grouped case: the load row is shown only when the last group fetch returned exactly
            // Limit groups. With Limit 50, a fetch of 50 shows it and a fetch of 37 does not.
            return lastGroupResultCount > 0 && engine.SelectAllRecords == 0 && lastGroupResultCount == engine.Limit;
          }
          else
          {
            if (IsHeaderDownloading)
              return true;
            // Ungrouped case: with LimitFirstRecord 0, Limit 100 and COUNT 250, 100 < 250 is true.
            // At LimitFirstRecord 200, 300 < 250 is false. While the header is still downloading,
            // the count is unknown, so the row is shown.
            return LimitFirstRecord + engine.Limit < LastSummaryCount;
          }
        }
      }
    }

    public bool UseCurrentRecordsCountOnce { get; set; }

    public int CustomLimit { get; set; }

    public virtual int LimitFirstRecord
    {
      get => this.limitFirstRecord;
      set => this.limitFirstRecord = value;
    }

    public virtual int LastSummaryCount
    {
      get
      {
        // The grouped count reads the groups field, not the lazy property, so it never triggers a
        // fetch. The ungrouped count reads Header, which may start a header fetch; a missing
        // header or an unconvertible COUNT gives 0.
        if (IsGrouped)
        {
          if (groups == null)
            return 0;
          return groups.Count;
        }
        else
        {
          int result;
          if (Header != null)
          {
            try
            {
              result = Convert.ToInt32(Header["COUNT"]);
            }
            catch (Exception)
            {
              result = 0;
            }
          }
          else
          {
            return 0;
          }
          return result;
        }
      }
    }

    public QueryEngineCore Engine => this.engine;

    public void PrepareHeader()
    {
      // On an STA thread, the caller's stack is logged so header fetches on that thread can be
      // traced.
      if (Thread.CurrentThread.GetApartmentState() == System.Threading.ApartmentState.STA)
        AppLog.TraceInfo(1976, "ThreadInfo", $"Prepare header thread name = {Thread.CurrentThread.Name}\r\n ==============>{Environment.StackTrace}<========== Current stack");
      if (IsHeaderDownloading)
        return;
      lock (syncHeader)
      {
        // The flag is set before the fetch, so the Header getter does not start another fetch
        // while this one runs.
        isHeaderExecuted = true;
      }
      // When a setter is installed, it receives this result and a callback that fetches the header
      // under the lock. The method returns at once, and the header stays null until that callback
      // has run.
      if (AsynchronousHeaderSetter != null)
      {
        AsynchronousHeaderSetter(this, delegate
        {
          lock (syncHeader)
          {
            header = GetHeader();
          }
        });
        return;
      }
      lock (syncHeader)
      {
        header = GetHeader();
      }
    }

    public System.Action<QueryResult, System.Action> AsynchronousHeaderSetter;

    public System.Data.DataRow GetHeader()
    {
      if (this.IsHeaderDownloading)
        return null;
      // The flag stays set only during the summary fetch, and meanwhile Header returns null. The
      // first summary row is returned, or null when the summary is empty.
      IsHeaderDownloading = true;
      AppLog.TraceInfo(1977, "QueryExecute", "Id = " + guid + " GetHeader ================== begin " + Engine.QueryTemplateCore.GetType().FullName);
      System.Data.DataRowCollection dataRowCollection = engine.ExecuteSummary(false);
      IsHeaderDownloading = false;
      if (dataRowCollection.Count > 0)
        return dataRowCollection[0];
      return (System.Data.DataRow) null;
    }

    public bool AreRowsPrepared => rows != null;

    /// <summary>
    /// Jei dar neįkelta
    /// </summary>
    public System.Data.DataRowCollection Rows
    {
      get
      {
        // For grouped results rows are never prepared here, so this stays null.
        if (rows == null && !IsGrouped)
          PrepareRows();
        return rows;
      }
    }

    /// <summary>
    /// Galime rodyti verčių eilutes per šios klasės komponento Rows savybę<br></br>
    /// arba per šią savybę, kuri reprezentuoja stulpelių sąrašą
    /// </summary>
    public Fendezo.Soldavik.Core.Orm.OrmEntityRowQueryResult OrmEntityRowQueryResult
    {
      get
      {
        if (rows == null && !IsGrouped)
          PrepareRows();
        return ormEntityRowQueryResult;
      }
    }

    public void PrepareRows()
    {
      if (Thread.CurrentThread.GetApartmentState() == System.Threading.ApartmentState.STA)
        AppLog.TraceInfo(1978, "ThreadInfo", $"Prepare rows thread name = {Thread.CurrentThread.Name}\r\n ==============>{Environment.StackTrace}<========== Current stack");
      // Steps run in this order: fetch the rows, create and initialize the ORM container if the
      // engine has a creator, mirror the rows into it, apply the one-shot custom limit, then
      // notify the engine with the rows and true.
      rows = GetRows();
      if (engine.OrmEntityRowQueryResultCreator != null)
      {
        ormEntityRowQueryResult = engine.OrmEntityRowQueryResultCreator();
        ormEntityRowQueryResult.Initialize(engine);
      }
      AddToOrmEntityRowQueryResult(rows);
      if (CustomLimit > 0)
      {
        // CustomLimit is applied once and then cleared. With CustomLimit 300 and Limit 100,
        // LimitFirstRecord becomes 200.
        LimitFirstRecord = CustomLimit - Engine.Limit;
        CustomLimit = 0;
      }
      engine.OnQueryExecuted(rows?.Cast<System.Data.DataRow>(), true);
    }

    private System.Collections.Generic.List<Fendezo.Soldavik.Core.Orm.OrmEntityRowCore> AddToOrmEntityRowQueryResult(System.Collections.IEnumerable rows)
    {
      // Without an ORM container an empty list is returned, so callers can pass the result on
      // unchanged.
      if (ormEntityRowQueryResult != null)
        return ormEntityRowQueryResult.AddFromRowsCollection(rows);
      return new System.Collections.Generic.List<Fendezo.Soldavik.Core.Orm.OrmEntityRowCore>();
    }

    protected virtual System.Data.DataRowCollection GetRows(LimitExecuteMode mode = LimitExecuteMode.None)
    {
      System.Data.DataTable dataTable = engine.ExecuteDataSet(mode, this, false).Tables["resultset"];
      // If the engine allows it and a quick search returns no rows, the search text is cleared and
      // the query is run once more. Clearing the text can also switch IsGrouped to true for later
      // reads.
      if (engine.QuickSearchClearIfNoRows && !string.IsNullOrWhiteSpace(engine.QuickSearchText) && dataTable.Rows.Count == 0)
      {
        engine.QuickSearchText = "";
        dataTable = engine.ExecuteDataSet(mode, this, false)?.Tables["resultset"];
      }
      // For LastRecords, the fetched rows are copied and put back in reverse order. For example,
      // A, B, C becomes C, B, A.
      if (engine.LoadRecordsType == LoadRecordsType.LastRecords)
      {
        System.Collections.Generic.List<System.Data.DataRow> dataRowList = new System.Collections.Generic.List<System.Data.DataRow>();
        foreach (System.Data.DataRow row in dataTable.Rows)
          dataRowList.Add(GetNewRow(dataTable, row));
        dataRowList.Reverse();
        dataTable.Rows.Clear();
        foreach (System.Data.DataRow dataRow in dataRowList)
          dataTable.Rows.Add(dataRow);
      }
      return dataTable?.Rows;
    }

    /// <summary>
    /// Copies every column value by name into a new row of the given table. The row is not added to
    /// the table. A DataRow belongs to a single DataTable, so rows from another fetch must be
    /// copied this way before they are added.
    /// </summary>
    protected System.Data.DataRow GetNewRow(System.Data.DataTable table, System.Data.DataRow row)
    {
      System.Data.DataRow newRow = table.NewRow();
      foreach (System.Data.DataColumn column in table.Columns)
        newRow[column.ColumnName] = row[column.ColumnName];
      return newRow;
    }

    public bool HasResult
    {
      get
      {
        // Reads the field, not Rows, so checking this never triggers a fetch.
        if (rows is null)
          return false;
        if (rows.Count == 0)
          return false;
        return true;
      }
    }

    public bool AreGroupsPrepared
    {
      get
      {
        // Reading Groups here can itself fetch the groups when they are not loaded yet.
        if (engine != null && engine.CurrentSetting != null && engine.CurrentSetting.ShowOnlySums && Groups != null && Groups.Count > 0)
          return true;
        return rows != null;
      }
    }

    /// <summary>
    /// Ar užklausa rodoma suskirtytomis grupėmis.
    /// </summary>
    public virtual bool IsGrouped => string.IsNullOrWhiteSpace(engine.QuickSearchText) && engine.Groups.Count > 0;

    /// <summary>
    /// Jei dar neįkelta
    /// </summary>
    public QueryGroupResultCollection Groups
    {
      get
      {
        // Groups are fetched only once and only while IsGrouped is true. Otherwise this stays
        // null.
        if (groups == null && IsGrouped)
          groups = GetGroups();
        return groups;
      }
      protected set => this.groups = value;
    }

    protected virtual QueryGroupResultCollection GetGroups(LimitExecuteMode mode = LimitExecuteMode.None)
    {
      System.Data.DataRowCollection dataRowCollection = engine.ExecuteGroupSummary(mode);
      QueryGroupResultCollection resultCollection = new QueryGroupResultCollection();
      // For LastRecords, the summary rows are walked from last to first, so the group order is
      // reversed.
      if (engine.LoadRecordsType == LoadRecordsType.LastRecords)
      {
        for (int index = dataRowCollection.Count - 1; index >= 0; --index)
        {
          QueryGroupResult queryGroupResult = new QueryGroupResult(engine, dataRowCollection[index]);
          resultCollection.Add(queryGroupResult);
        }
      }
      else
      {
        foreach (System.Data.DataRow header in dataRowCollection)
        {
          QueryGroupResult queryGroupResult = new QueryGroupResult(engine, header);
          resultCollection.Add(queryGroupResult);
        }
      }
      lastGroupResultCount = resultCollection.Count;
      return resultCollection;
    }

    public QueryResult(QueryEngineCore engine)
    {
      this.engine = engine;
      UseCurrentRecordsCountOnce = false;
    }

    public void LoadMore()
    {
      if (engine.SelectAllRecords == 1)
        return;
      if (IsGrouped)
      {
        // New groups are appended, or, for LastRecords, inserted at the front in their fetched
        // order. The event receives only the newly fetched groups.
        QueryGroupResultCollection nextGroups = GetGroups(LimitExecuteMode.Next);
        int index = 0;
        foreach (QueryGroupResult group in nextGroups)
        {
          if (engine.LoadRecordsType == LoadRecordsType.LastRecords)
          {
            Groups.Insert(index, group);
            ++index;
          }
          else
            Groups.Add(group);
        }
        if (LoadMoreEvent != null)
          LoadMoreEvent(this, nextGroups);
      }
      else
      {
        System.Data.DataRowCollection nextRows = GetRows(LimitExecuteMode.Next);
        // When nothing is loaded yet, the next page simply becomes the row set. That path does no
        // ORM mirroring, no engine notification and raises no event.
        if (rows == null || Rows.Count == 0)
        {
          rows = nextRows;
        }
        else
        {
          System.Collections.Generic.List<System.Data.DataRow> newRows = new System.Collections.Generic.List<System.Data.DataRow>();
          // New rows are copied into the existing table, because rows from the new fetch belong to
          // a different table.
          System.Data.DataTable table = Rows[0].Table;
          foreach (System.Data.DataRow row in nextRows)
          {
            System.Data.DataRow dataRow = GetNewRow(table, row);
            newRows.Add(dataRow);
          }
          // The engine is notified with false before the rows are inserted.
          engine.OnQueryExecuted(newRows, false);
          int insertIndex = 0;
          foreach (System.Data.DataRow newRow in newRows)
          {
            // For LastRecords, existing rows [X, Y] and new rows [A, B] become [A, B, X, Y].
            // Otherwise the new rows go to the end.
            if (engine.LoadRecordsType == LoadRecordsType.LastRecords)
            {
              rows.InsertAt(newRow, insertIndex);
              ++insertIndex;
            }
            else
              rows.Add(newRow);
          }
          System.Collections.Generic.List<Fendezo.Soldavik.Core.Orm.OrmEntityRowCore> ormList = AddToOrmEntityRowQueryResult(newRows);
          // Listeners get the ORM rows when the engine shows ORM result columns, and the copied
          // DataRows otherwise.
          if (LoadMoreEvent == null)
            return;
          if (engine.ShowOrmResultColumns)
            LoadMoreEvent(this, ormList);
          else
            LoadMoreEvent(this, newRows);
        }
      }
    }
  }
}
