/*
 * Supplies grid rows, groups, tree nodes and load-more rows from a list descriptor and, when one
 * can be found, a query engine. Population starts in PopulateList, PopulateGroups or
 * PopulateNodes. Each of these wraps every data item in a row object whose Populate calls back
 * into FillCells or the group fill methods here. Cell values come from DataRow positions or from
 * public properties named by each column's DataSource. Load-more runs through LoadMoreRows, the
 * result's LoadMoreEvent handled by OnLoadMoreEvent, and RefreshAfterLoadMore, which inserts the
 * added rows or groups and rewrites the load row caption; in interactive mode the event payload is
 * parked in two fields until LoadMore returns.
 */
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
	public class UiGridDataProviderBase : IUiGridDataProvider
	{
		private UiGridBaseContents gridContents;
		private IUiModelListDescriptor listDescriptor;
		private QueryEngineCore queryEngineCore;

		private bool enableMultipleRowsSelection;

		/// <summary>
		/// Payload of the last LoadMoreEvent seen in interactive mode. OnLoadMoreEvent writes it,
		/// and LoadMoreRows clears it before loading and then hands it to RefreshAfterLoadMore.
		/// </summary>
		private QueryResult loadMoreResult;
		private IEnumerable loadMoreAddedData;

		public UiGridBaseContents GridContents
		{
			get
			{
				return gridContents;
			}
			set
			{
				gridContents = value;
			}
		}
		public IUiModelListDescriptor ListDescriptor
		{
			get
			{
				return listDescriptor;
			}
			set
			{
				listDescriptor = value;
			}
		}
		/// <summary>
		/// Throws if no list descriptor is set, as do the other descriptor-backed flags below; only
		/// FocusAfterUpdate checks for null.
		/// </summary>
		public Factory Factory
		{
			get
			{
				return listDescriptor.Factory;
			}
		}
		public virtual bool IsLoadRecordFirst { get; set; }
		public virtual bool HasTemporaryItem
		{
			get
			{
				return listDescriptor.HasTemporaryItem;
			}
		}
		public virtual bool HasLoadMoreUnderGrid
		{
			get
			{
				return listDescriptor.HasLoadMoreUnderGrid;
			}
		}

		public virtual bool HasLoadMoreInGrid
		{
			get
			{
				return listDescriptor.HasLoadMoreInGrid;
			}
		}
		public bool FocusAfterUpdate
		{
			get
			{
				return listDescriptor != null && listDescriptor.FocusAfterUpdate;
			}
			set
			{
				if (listDescriptor != null)
				{
					listDescriptor.FocusAfterUpdate = value;
				}
			}
		}

		public virtual bool HasGroups
		{
			get
			{
				return ListDescriptor.HasGroups; ;
			}
		}
		public bool HasGroupsSparators
		{
			get
			{
				return ListDescriptor.HasGroupsSeparators;
			}
		}
		public virtual bool HasNodes
		{
			get
			{
				return ListDescriptor.HasNodes;
			}
		}
		/// <summary>
		/// Reading resolves and caches the engine through GetQueryEngine; assigning sets the cache,
		/// which GetQueryEngine then returns without asking the descriptor.
		/// </summary>
		public QueryEngineCore QueryEngineCore {
			get
			{
				return GetQueryEngine();
			}

			set
			{
				queryEngineCore = value;
			}
		}
		/// <summary>
		/// The base provider always asks to be populated on load; subclasses can override it.
		/// </summary>
		public virtual bool PopulateOnLoad
		{
			get
			{
                return true;
			}
		}
		public bool EnableMultipleRowsSelection
		{
			get
			{
				return enableMultipleRowsSelection;
			}
			set
			{
				enableMultipleRowsSelection = value;
			}
		}
		public UiGridDataProviderBase(UiGridBaseContents gridContents, IUiModelListDescriptor listDescriptor) : this()
		{
			this.gridContents = gridContents;
			this.listDescriptor = listDescriptor;
		}

		public UiGridDataProviderBase()
		{
		}

		public virtual object GetHeaderData()
		{
			return null;
		}
		/// <summary>
		/// Returns null when the grid has no history; UiGridHistory checks HasHistory itself before
		/// asking.
		/// </summary>
		public virtual IEnumerable GetHistoryData()
		{
			if (!GridContents.HasHistory)
			{
				return null;
			}

			return (IEnumerable)GridContents.History;
		}
		public virtual IEnumerable GetFavoritesData()
		{
			return null;
		}
		public UiGridTitleRow GetFavoritesGridTitleRow()
		{
			return new UiGridTitleRow(GridContents)
			{
				Title = LangSys.GetString("Favorites")
			};
		}
		/// <summary>
		/// Wraps the picked row in a one-item list; the cast requires PickedRow to be an
		/// OrmEntityRowCore.
		/// </summary>
		public virtual IEnumerable GetPickedRowData()
		{
			if (!GridContents.HasPickedRow)
			{
				return null;
			}

			return new List<OrmEntityRowCore>()
			{
				(OrmEntityRowCore)GridContents.PickedRow
			};

		}

		/// <summary>
		/// Fills the row header value, the row format and one cell per column in column order, so
		/// the cell index and the column position advance together.
		/// </summary>
		public virtual void FillCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable columns, IUiListColumn rowHeader)
		{
			if (rowHeader != null)
			{
				row.HeaderValue = GetCellValue(rowHeader, data);
			}
			row.Format = this.GridContents.GetRowFormat(data);

			int colIndex = 0;
			foreach (IUiListColumn column in columns)
			{
				try
				{
					object cellValue;
					// A DataRow is read by position, so column i must match ItemArray[i]; other
					// objects are read by property name through GetCellValue.
					if (data is DataRow)
						cellValue = ((DataRow)data).ItemArray[colIndex];
					else
						cellValue = GetCellValue(column, data);

					cells[colIndex] = new UiGridCell(row, column, cellValue, column.WordWrap);
					// The configure hook runs before the format is computed, so GetCellFormat sees
					// any change the hook makes to the cell.
					row.GridContents.OnCellConfigure(cells[colIndex]);
					cells[colIndex].Format = this.GridContents.GetCellFormat(cells[colIndex]);
					colIndex++;
				}
				catch (System.Exception ex)
				{
					// A failing cell is logged and left as it was, while colIndex still advances
					// so later columns keep their own slots; e.g. a failure in column 2 leaves
					// cells[2] untouched and column 3 still fills cells[3].
					AppLog.LogException("Silent", ex);
					colIndex++;
					continue;
				}
			}

			// Se permite la selección multiple, se deja seleccionado 
			if (row.GridContents.EnableMultipleRowsSelection)
			{
				row.IsSelected = true;
			}
		}

		/// <summary>
		/// Returns null when the column or the data is null, or when the data has no public
		/// property named by DataSource, unless the column has subcolumns, which go to
		/// FillSubcolumns.
		/// </summary>
		protected virtual object GetCellValue(IUiListColumn column, object data)
		{
			object value = null;
			try
			{
				if (column != null && data != null)
				{
					PropertyInfo prop = data.GetType().GetProperty(column.DataSource);
					if (column.HasSubcolumns)
					{
						value = FillSubcolumns(data, column);
					}
					else if (prop != null)
					{
						value = prop.GetValue(data, null);
					}
				}
			}
			catch (Exception ex)
			{
				// PropertyInfo.GetValue wraps a getter's exception in TargetInvocationException,
				// so the inner exception is thrown to surface the getter's own error.
				if (ex.InnerException != null)
				{
					throw ex.InnerException;
				}
				else
				{
					throw;
				}
			}
			return value;
		}

		public virtual IEnumerable GetData()
		{
			return ListDescriptor.GetData();
		}

		public IUiModelListDescriptor GetListDescriptor()
		{
			return ListDescriptor;
		}

		/// <summary>
		/// The cast to object makes the call pick the object overload; without it the method would
		/// call itself.
		/// </summary>
		protected virtual object FillSubcolumns(DataRow dataRow, IUiListColumn column)
		{
			object value = "";
			value = FillSubcolumns((object) dataRow, column);

			return value;
		}

		/// <summary>
		/// Produces one cell value for the column's own property, then one per subcolumn, in order.
		/// A missing property or a null property value throws here, and FillCells then logs it and
		/// skips that cell.
		/// </summary>
		protected virtual object FillSubcolumns(object data, IUiListColumn column)
		{
			PropertyInfo prop = data.GetType().GetProperty(column.DataSource);

			UiGridCellValuesCollection values = new UiGridCellValuesCollection();
			
			values.Add(new UiGridCellValue
			{
				Caption = column.Caption,
				Value = prop.GetValue(data, null).ToString(),
				Type = column.Type
			});
			
			foreach (IUiListColumn subcol in column.Subcolumns)
			{
				PropertyInfo subProp = data.GetType().GetProperty(subcol.DataSource);

				values.Add(new UiGridCellValue
				{
					Caption = column.Caption,
					Value = subProp.GetValue(data, null).ToString(),
					Type= column.Type
				});

			}

			return values;
		}
		/// <summary>
		/// Expects data to be an IUiGridGroupDescriptor. Writes a single cell at index 0 holding
		/// the description and the command, passing cells.Count to the cell, then applies the group
		/// header format.
		/// </summary>
		public virtual void FillGroupHeaderCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable group)
		{
			IUiGridGroupDescriptor item = (IUiGridGroupDescriptor)data;
			string value = item.Description;
			cells[0] = new UiGridCell(row, null , value, true, cells.Count, item.Command);
			cells[0].Format =  GridContents.GetGroupHeaderCellFormat(cells[0]);
		}

		public virtual void FillGroupFooterCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable group)
		{
			
		}

		/// <summary>
		/// Función que permite llenar las filas resumen del grid
		/// </summary>
		public virtual void FillSummaryCells(UiGridFooterRow footer)
		{
			
		}
		public virtual string GetSummaryValue(UiGridFooterRow uiGridFooterRow, IUiListColumn column)
		{
			return "";
		}


		/// <summary>
		/// Does nothing without a query engine. A QueryGroupResult supplies its own counts. Any
		/// other data, such as the grid-level UiGridData passed by UiGridLoadMoreRow, falls back to
		/// the engine's main result, which is created here if it does not exist yet.
		/// </summary>
		public virtual void FillGroupLoadCells(UiGridRow row, object data, UiGridCellsCollection cells, IEnumerable groups)
		{
			if (QueryEngineCore == null)
			{
				return;
			}

			QueryResult groupResult = null;
			if (data is QueryGroupResult)
			{
				groupResult = (QueryGroupResult)data;
			}
			else
			{
				if (QueryEngineCore.Result == null)
				{
					QueryEngineCore.CreateResult();
				}

				groupResult = QueryEngineCore.Result;
			}
			
			UiGridCellValuesCollection values =	UpdateGroupLoad(groupResult);
			cells[0] = new UiGridCell(row, null, values, true, cells.Count);
		}

		/// <summary>
		/// Builds the load row caption from a loaded count and a total count. When SelectAllRecords
		/// is 1, both counts are LastSummaryCount. Otherwise loaded is the number of prepared
		/// groups or rows (zero if none are prepared), and total is the header's COUNT column, or
		/// -1 when there is no header. E.g. 20 loaded of 150 gives the localized More text followed
		/// by (20, the localized From text, 150); a total of -1 shows ? instead.
		/// </summary>
		protected UiGridCellValuesCollection UpdateGroupLoad(QueryResult groupResult)
		{

			int loadedRows;
			int totalRows;
			string cellText;

			if (groupResult != null)
			{
                if (QueryEngineCore.SelectAllRecords == 1)
                {
                    loadedRows = QueryEngineCore.LastSummaryCount;
                    totalRows = QueryEngineCore.LastSummaryCount;
                }
                else
                {
                    DataRow header = groupResult.Header;
                    if (groupResult.IsGrouped)
                    {
                        if (groupResult.AreGroupsPrepared)
                        {
                            loadedRows = groupResult.Groups.Count;
                        }
                        else
                        {
                            loadedRows = 0;
                        }
                    }
                    else if (groupResult.AreRowsPrepared)
                    {
                        loadedRows = groupResult.Rows.Count;
                    }
                    else
                    {
                        loadedRows = 0;
                    }

                    if (header != null)
                    {
                            totalRows = Convert.ToInt32(header["COUNT"]);

                    }
                    else
                    {
                        totalRows = -1;
                    }
                }
			}
			else
			{
				loadedRows = 0;
				totalRows = -1;
			}

			cellText = string.Format("{0} ({1} {2} {3})", LangSys.GetString("More"), loadedRows, LangSys.GetString("From"), totalRows < 0 ? "?" : totalRows.ToString());

			UiGridCellValuesCollection values = new UiGridCellValuesCollection();
			values.Add(new UiGridCellValue
			{
				Caption = cellText,
				Value = "",
				Type = QueryFieldType.String
			});
			
			// SetLoadRow runs on every call, including calls for a single group, and always
			// targets the grid-level data.
			SetLoadRow(loadedRows, totalRows);

			return values;
		}

		/// <summary>
		/// Only ever switches the load row on, and only when fewer rows are loaded than exist; e.g.
		/// 20 of 150 sets it, while 150 of 150 or an unknown total of -1 leaves the flag as it was.
		/// </summary>
		protected virtual void SetLoadRow(int loadedRows, int totalRows)
		{
			if ((loadedRows < totalRows))
			{
				gridContents.Data.ShowLoadRow = true;
			}
		}


		/// <summary>
		/// A group uses its GroupData as its query result; anything else uses the engine's main
		/// result. IsChanged is reset on that result's engine before loading.
		/// </summary>
		public virtual void LoadMoreRows(IUiGridDataHolder gridGroup)
		{
			if (QueryEngineCore == null)
			{
				return;
			}

			loadMoreResult = null;
			loadMoreAddedData = null;
			QueryResult queryResult;
			
			if (gridGroup is UiGridGroup)
			{
				queryResult = (QueryResult)((UiGridGroup)gridGroup).GroupData;
			}
			else
			{
				queryResult = QueryEngineCore.Result;
			}

			queryResult.Engine.IsChanged = false;

			// In interactive mode OnLoadMoreEvent only stores the payload, so the refresh runs
			// here with the stored fields. Those fields hold data only if the event was raised
			// during LoadMore; otherwise they are still null from the reset above.
			if (GridContents.IsInteractiveMode)
			{
				queryResult.LoadMore();
				RefreshAfterLoadMore(loadMoreResult, loadMoreAddedData);
			}
			else
			{
				queryResult.LoadMore();
			}
			
			
		}

		public virtual IEnumerable<string> GetGroupKeys()
		{
			return new List<string>();
		}

		protected virtual object UpdateGridRowDataType(object item)
		{
			return item;
		}

		/// <summary>
		/// Passes the item through UpdateGridRowDataType so subclasses can convert it, populates
		/// the cells, and preselects the row when multiple selection is on.
		/// </summary>
		public UiGridDataRow PopulateRow(object item)
		{
			UiGridDataRow row = new UiGridDataRow(GridContents, this, UpdateGridRowDataType(item));
			row.Populate();

			// Se permite la selección multiple, se deja seleccionado 
			if (GridContents.EnableMultipleRowsSelection)
			{
				row.IsSelected = true;
			}

			return row;
		}

		/// <summary>
		/// Inserts the rows or groups added by a load-more and refreshes the load row caption. A
		/// QueryGroupResult updates only its matching UiGridGroup; any other result updates the
		/// grid-level rows. IsLoadMoreRunning stays true while rows are added, because
		/// UiGridGroupRow.AddToGrid reads it to choose an insert position when records load first.
		/// Errors are logged and swallowed, and the finally block clears the flag on every exit,
		/// including the early returns.
		/// </summary>
		void RefreshAfterLoadMore(QueryResult result, IEnumerable addedData)
		{
			try
			{
				if (QueryEngineCore == null)
				{
					return;
				}

				gridContents.IsLoadMoreRunning = true;
				if (result is QueryGroupResult)
				{
					// Debe actualizar solo un grupo
					QueryGroupResult groupData = (QueryGroupResult)result;
					// The group is matched by reference on its GroupData; a result with no
					// matching group stops the refresh.
					UiGridGroup groupGrid = gridContents.Data.Groups.FirstOrDefault(item => item.GroupData == groupData);
					if (groupGrid == null)
					{
						return;
					}

					int index = 0;
					// With IsLoadRecordFirst the new rows are inserted at the top in the order
					// received (0, 1, 2…); otherwise they are appended.
					foreach (DataRow item in addedData)
					{
							UiGridDataRow row = PopulateRow(item);
							if (this.IsLoadRecordFirst)
							{
								groupGrid.Rows.Insert(index, row);
							}
							else
							{
								groupGrid.Rows.Add(row);
							}

							index++;
					}

					groupGrid.ShowLoadRow = groupData.ShowLoadRow;
					groupGrid.Load.AddToGrid();

					UiGridCellValuesCollection values = UpdateGroupLoad(groupData);
					groupGrid.Load.Cells[0].CellValue = values;

					gridContents.UpdateRow(groupGrid.Load, false);
				}
				else
				{
					gridContents.Data.ShowLoadRow = QueryEngineCore.Result.ShowLoadRow;
					if (result != null && result.IsGrouped)
					{
						AddGroups(gridContents.Data.Groups, addedData);
					}
					else
					{
						int index = 0;
						foreach (object item in addedData)
						{
							UiGridDataRow row = PopulateRow(item);
							if (this.IsLoadRecordFirst)
							{
								gridContents.Data.Rows.Insert(index, row);
							}
							else
							{
								gridContents.Data.Rows.Add(row);
							}

							index++;
						}
					}

					gridContents.Data.Load.AddToGrid();

					UiGridCellValuesCollection values = UpdateGroupLoad(result);
					gridContents.Data.Load.Cells[0].CellValue = values;

					gridContents.UpdateRow(gridContents.Data.Load, false);
				}

				gridContents.IsLoadMoreRunning = false;
			}
			catch (Exception ex)
			{
				AppLog.LogException("Load more error silent", ex);
			}
			finally
			{
				gridContents.IsLoadMoreRunning = false;
			}
		}

		/// <summary>
		/// Handles LoadMoreEvent for the main result and for each group result. Interactive mode
		/// only records the payload for LoadMoreRows; otherwise the grid is refreshed at once.
		/// </summary>
		public void OnLoadMoreEvent(QueryResult result, IEnumerable addedData)
		{
			if (GridContents.IsInteractiveMode)
			{
				loadMoreResult = result;
				loadMoreAddedData = addedData;
			}
			else
			{
				RefreshAfterLoadMore(result, addedData);
			}
		}

		/// <summary>
		/// Every item must be a QueryGroupResult. Each group is populated before it is added to
		/// Groups, and it subscribes to its result's LoadMoreEvent so that later loads on that
		/// group come back to this provider.
		/// </summary>
		protected void AddGroups(UiGridGroupsCollection Groups, System.Collections.IEnumerable groupsToAdd)
		{
			foreach (QueryGroupResult groupData in groupsToAdd)
			{
				UiGridGroup group = new UiGridGroup(gridContents, this, groupData);
				group.Populate();

				groupData.LoadMoreEvent += OnLoadMoreEvent;
				Groups.Add(group);
			}
		}

		/// <summary>
		/// Returns the cached engine if one is set. Otherwise it asks a model descriptor first and
		/// then the list descriptor: a non-null answer from the list descriptor replaces the model
		/// one, and a null answer keeps it. A null result is not cached, so later calls ask again;
		/// with no descriptor it returns null.
		/// </summary>
		private QueryEngineCore GetQueryEngine()
		{
			if (queryEngineCore != null)
			{
				return queryEngineCore;
			}

			if (listDescriptor == null || (!(listDescriptor is IUiModelDescriptor) && listDescriptor == null))
			{
				// El ListDescriptor no implementa IUiModelDescriptor, o no tiene data source permitido para query engine
				return queryEngineCore;
			}

			if (listDescriptor is IUiModelDescriptor)
			{
				if (((IUiModelDescriptor)(listDescriptor)).GetQueryEngine() == null)
				{
					return queryEngineCore;
				}

				queryEngineCore = ((IUiModelDescriptor)(listDescriptor)).GetQueryEngine();
			}

			if (listDescriptor != null)
			{
				if (listDescriptor.GetQueryEngine() == null)
				{
					return queryEngineCore;
				}

				queryEngineCore = listDescriptor.GetQueryEngine();
			}

			return queryEngineCore;
		}

		/// <summary>
		/// Adds every item from GetData as a grid row. Then, if an engine exists, it creates the
		/// engine's result, copies ShowLoadRow and subscribes to the result's LoadMoreEvent.
		/// </summary>
		public virtual void PopulateList()
		{
			foreach (object item in GetData())
			{
				this.gridContents.Data.AddRow(item);
			}

			QueryEngineCore engine = GetQueryEngine();

			if (engine != null)
			{
				engine.CreateResult();
				gridContents.Data.ShowLoadRow = engine.Result.ShowLoadRow;
				engine.Result.LoadMoreEvent += new LoadMoreDelegate(OnLoadMoreEvent);
			}
		}

		/// <summary>
		/// Both arguments must implement IOrmDataRow, or the cast throws.
		/// </summary>
		public virtual void FillFrom(object destination, object source)
		{
			IOrmDataRow dest = (IOrmDataRow)destination;
			IOrmDataRow src = (IOrmDataRow)source;
			dest.FillFrom(src);
		}

		public virtual IList<IUiListColumn> GetColumns()
		{
			return null;
		}

		public virtual IUiListColumn GetRowHeader()
		{
			return null;
		}
		
		public virtual void PopulateGroups(UiGridGroupsCollection Groups)
		{
			// Reads data from the grid's current provider, which need not be this instance, and
			// expects each item to be an IUiGridGroupDescriptor. CreateGroup adds the group to the
			// collection before the group is populated.
			foreach (IUiGridGroupDescriptor groupDescriptor in GridContents.GridDataProvider.GetData())
			{
				//Se utiliza polimorfismo para crear el grupo descriptor a partir del provider
				UiGridGroup group = CreateGroup(groupDescriptor, Groups);
                if (HasGroupsSparators)
                    group.Populate();
                else
                    group.PopulateWithoutSeparators();

			}

		}

		/// <summary>
		/// Crea un grupo utilizando polimorfismo
		/// </summary>
		private  UiGridGroup CreateGroup(IUiGridGroupDescriptor groupDescriptor, UiGridGroupsCollection Groups)
		{
			UiGridGroup group = new UiGridGroup(GridContents, this, groupDescriptor);
				Groups.Add(group);
				return group;
		}

		public UiGridTitleRow GetPickedRowGridTitleRow()
		{

			return new UiGridTitleRow(GridContents)
			{
				Title = LangSys.GetString("Currentrecord")
			};
		}

		public UiGridTitleRow GetHistoryGridTitleRow()
		{
			return new UiGridTitleRow(GridContents)
			{
				Title = LangSys.GetString("CRM_GRD_HISTORY")
			};
		}

		public UiGridTitleRow GetDataGridTitleRow()
		{
			return new UiGridTitleRow(GridContents)
			{
				Title = LangSys.GetString("List")
			};
		}

		public void PopulateNodes(UiGridNodesCollection Nodes)
		{
			IEnumerable data = GridContents.GridDataProvider.GetData();
			// CanCheckAction is copied only when the data collection itself is a tree node.
			if (data is ITreeNode && ((ITreeNode)data).CanCheckAction != null)
			{
				Nodes.CanCheckAction = ((ITreeNode)data).CanCheckAction;
			}

			foreach (ITreeNode item in data)
			{
				AddNode(item, Nodes);
			}

		}

		/// <summary>
		/// Adds the node to the given collection, then recurses into its children using the new
		/// row's Nodes. An exception within a node is swallowed: the item is either left out or
		/// keeps only the children added before the failure, and its siblings still load.
		/// </summary>
		private void AddNode(ITreeNode item, UiGridNodesCollection Nodes)
		{
			try
			{
				UiGridTreeDataRow row = new UiGridTreeDataRow(GridContents, this, item);
				row.Populate();
				row.ParentNode = Nodes.ParentNode;
				Nodes.Add(row);

				if (item.TreeNodes != null)
				{
					foreach (ITreeNode childItem in item.TreeNodes)
					{
						AddNode(childItem, row.Nodes);
					}
				}

			}
			catch (Exception)
			{
				// Problemas con el dto del item, no lo agrega
			}
		}

		/// <summary>
		/// Adds the group header to the grid first. Then each item of groupData, which must be an
		/// OrmEntityRowCore, is wrapped in a populated row and added to the group's Rows.
		/// </summary>
		public virtual void PopulateGroupRows(UiGridGroup currentGroup, object groupData)
		{
			if (currentGroup.Header != null)
			{
				currentGroup.Header.AddToGrid();
			}

			foreach (OrmEntityRowCore item in (IEnumerable)groupData)
			{
				UiGridDataRow row = new UiGridDataRow(GridContents, this, item);
				row.Populate();
				currentGroup.Rows.Add(row);
			}
		}
		public virtual void BeforePopulateHeaders()
		{

		}

	}
}
