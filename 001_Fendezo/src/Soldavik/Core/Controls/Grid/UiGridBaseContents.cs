/*
 * Abstract base that holds the state and events of a list grid: the flat Rows collection, the
 * header, data, history, favorites and picked-row sections, the current selection and a reusable
 * new-record row. A subclass supplies the data provider through DataProviderFactory, and
 * Initialize must run before anything that reads the provider. Populate clears every section and
 * rebuilds them in a fixed order while isPopulating is set. New, edit, delete and clone requests
 * pass a Before event where a thrown exception cancels the action, then raise their event and
 * DataChanged. Row collection changes come back through OnRowInsert, OnRowChange, OnRowRemove and
 * OnClear, which raise row events and keep the new-record row last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using Fendezo.Soldavik.Core.Data;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public abstract class UiGridBaseContents : IUiGridEvents
    {
        private bool checkChangesById;

        /// <summary>
        /// Per-thread flag: each thread starts at false and sees only its own value, so the
        /// constructor's assignment affects just the constructing thread.
        /// </summary>
        readonly ThreadLocal<bool> isHeaderDownloading = new ThreadLocal<bool>(() => false);
        public bool IsHeaderDownloading
        {
            get { return isHeaderDownloading.Value; }
            set { isHeaderDownloading.Value = value; }
        }

        public bool UpdateRowWithoutSideEffects { get; set; }

        public virtual bool IsQuickFilterHidden => false;

        public bool CheckChangesById
        {
            get { return checkChangesById; }
            set { checkChangesById = value; }
        }

        /// <summary>
        /// In multiple-selection mode only data rows whose IsSelected is set are collected, in Rows
        /// order; rows that are not UiGridDataRow are skipped in both branches.
        /// </summary>
        public virtual List<UiGridDataRow> GetSelectedRows()
        {
            List<UiGridDataRow> selectedRows = new List<UiGridDataRow>();
            if (EnableMultipleRowsSelection)
            {
                foreach (var item in Rows)
                {
                    UiGridDataRow row = item as UiGridDataRow;
                    if (row != null && row.IsSelected)
                    {
                        selectedRows.Add(row);
                    }
                }
            }
            else
            {
                foreach (var item in Rows)
                {
                    UiGridDataRow row = item as UiGridDataRow;
                    if (row != null)
                        selectedRows.Add(row);
                }
            }

            return selectedRows;
        }

        public bool RestoreSelectedRow { get; set; }

        public bool IsChooseMode { get; set; }

        public bool IsAllRowsChangedOnLoad { get; set; }

        public bool IsInteractiveMode { get; set; }

        public bool IsParallelQuery { get; set; }

        public bool ForbidPopulateData { get; set; }

        public event EventHandler SearchTextChanged;

        public event EventHandler RefreshData;

        public event EventHandler PerformanceReportRequest;

        public event UiGridExportEventHandler ExportData;

        public event EventHandler FirstClicked;

        public event EventHandler PrevClicked;

        public event EventHandler NextClicked;

        public event EventHandler LastClicked;

        public event EventHandler ItemChecked;

        public event UiGridEditEventHandler CloneRecord;

        public event UiGridEditEventHandler DeleteRecord;

        public event UiGridEditEventHandler EditRecord;

        public event UiGridEditEventHandler BulkDataChange;

        public event UiGridEditEventHandler MoveRecord;

        public event UiGridEditEventHandler NewRecord;

        public event UiGridEditEventHandler BeforeNewRecord;

        public event UiGridEditEventHandler BeforeEditRecord;

        public event UiGridEditEventHandler BeforeDeleteRecord;

        public event EventHandler AfterPopulate;

        public event EventHandler EnteredListRecord;

        public event EventHandler ChangeSettings;

        public event EventHandler SelectedRowChanged;

        public event EventHandler DragBeginned;

        public event EventHandler Dragging;

        public event EventHandler DragEnded;

        public event EventHandler KeyPressed;

        public event EventHandler FocusQuickFind;

        public int FirstDataRow { get; set; } = 1;


        public ListBehaviour Behaviour { get; set; }

        public PickerSearchMode PickerSearchMode { get; set; }


        public bool AutosizeCellsAfterLoad { get; set; } = false;

        public bool AutoHeight { get; set; } = false;

        private bool enableMultipleRowsSelection = false;

        /// <summary>
        /// The changed event fires only when the value really differs, and only after the field is
        /// stored, so handlers read the new value. Setting false to true raises it with true;
        /// setting true again raises nothing.
        /// </summary>
        public bool EnableMultipleRowsSelection
        {
            get => enableMultipleRowsSelection;
            set
            {
                var isChanged = false;
                if (enableMultipleRowsSelection != value)
                    isChanged = true;
                enableMultipleRowsSelection = value;

                if (isChanged && EnableMultipleRowsSelectionChanged != null)
                    EnableMultipleRowsSelectionChanged(value);
            }
        }
        public event Action<bool> EnableMultipleRowsSelectionChanged;

        private ListViewType listViewType;
        public ListViewType ListViewType
        {
            get { return listViewType; }
            set { listViewType = value; }
        }

        /// <summary>
        /// Raised from OnSelectedRowChange once for each data row that loses its selection and once
        /// more for the newly selected row.
        /// </summary>
        public event Action<UiGridDataRow> RowSelectionChanged;

        public void OnPerformanceReportRequest(object sender, EventArgs eventArgs)
        {
            if (PerformanceReportRequest != null)
                PerformanceReportRequest(sender, eventArgs);
        }

        /// <summary>
        /// Per-instance lock that keeps two threads from running the deselect-and-reselect pass of
        /// OnSelectedRowChange at the same time.
        /// </summary>
        private object syncRoot = new object();

        /// <summary>
        /// Re-entry guard: while set, nested calls to OnSelectedRowChange return at once, so a
        /// handler that changes the selection cannot recurse back into this pass.
        /// </summary>
        bool isFromSelectedRowChange = false;
        /// <summary>
        /// Rebuilds the IsSelected flags after ActiveRow or SelectedRow changed: every row is
        /// cleared first, then only SelectedRow is marked, then SelectedRowChanged is raised. The
        /// guard is checked before taking the lock.
        /// </summary>
        public void OnSelectedRowChange(object sender, EventArgs e)
        {
            if (isFromSelectedRowChange)
                return;

            lock (syncRoot)
            {
                try
                {
                    isFromSelectedRowChange = true;
                    // Iterates a snapshot copy so handlers of RowSelectionChanged can change Rows
                    // without breaking the enumeration.
                    foreach (var item in Rows.ToList())
                    {
                        UiGridRow row = item;
                        if (row != null)
                        {
                            // Remembers the old state so the event is raised only for data rows
                            // that actually lose their selection, not for every row cleared.
                            Boolean hasChanged = false;
                            if (row.IsSelected)
                                hasChanged = true;
                            row.IsSelected = false;

                            if (hasChanged && item is UiGridDataRow && RowSelectionChanged != null)
                                RowSelectionChanged((UiGridDataRow)item);
                        }
                    }

                    // When SelectedRow is null, all rows end up unselected and only
                    // SelectedRowChanged is raised.
                    if (SelectedRow != null)
                    {
                        SelectedRow.IsSelected = true;
                        if (RowSelectionChanged != null)
                            RowSelectionChanged(SelectedRow);
                    }

                    if (SelectedRowChanged != null)
                        SelectedRowChanged(sender, e);
                }
                finally
                {
                    // Cleared in finally so an exception in a handler does not leave later
                    // selection changes ignored.
                    isFromSelectedRowChange = false;
                }
            }
        }

        public void OnRefreshData(object sender, EventArgs e)
        {
            if (RefreshData != null)
                RefreshData(sender, e);
        }

        public void OnDragBeginned(object sender, EventArgs e)
        {
            if (DragBeginned != null)
                DragBeginned(sender, e);
        }

        public void OnDragging(object sender, EventArgs e)
        {
            if (Dragging != null)
                Dragging(sender, e);
        }

        public void OnDragEnded(object sender, EventArgs e)
        {
            if (DragEnded != null)
                DragEnded(sender, e);
        }

        public bool AllowDragDropItems
        {
            get { return allowDragDropItems; }
            set { allowDragDropItems = value; }
        }

        private bool allowDragDropItems;
        /// <summary>
        /// Uses the grid itself as sender with a fresh EventArgs, since callers pass no arguments.
        /// </summary>
        public void OnFocusQuickFind()
        {
            if (FocusQuickFind != null)
                FocusQuickFind(this, new EventArgs());
        }

        public void OnKeyPressed(object sender, EventArgs e)
        {
            if (KeyPressed != null)
                KeyPressed(sender, e);
        }

        private IUiContextMenu contextMenu;
        public IUiContextMenu ContextMenu
        {
            get { return contextMenu; }
            set { contextMenu = value; }
        }

        public virtual void OnFirstClicked(object sender, EventArgs e)
        {
            if (FirstClicked != null)
                FirstClicked(sender, e);
        }

        public event UiGridEditEventHandler CustomClicked;
        public void OnCustomClick(object sender, UiGridEditEventArgs e)
        {
            if (CustomClicked != null)
                CustomClicked(sender, e);
        }

        public virtual void OnPrevClicked(object sender, EventArgs e)
        {
            if (PrevClicked != null)
                PrevClicked(sender, e);
        }

        public virtual void OnNextClicked(object sender, EventArgs e)
        {
            if (NextClicked != null)
                NextClicked(sender, e);
        }

        public virtual void OnLastClicked(object sender, EventArgs e)
        {
            if (LastClicked != null)
                LastClicked(sender, e);
        }

        public virtual void OnSearchTextChanged(object sender, EventArgs e)
        {
            if (SearchTextChanged != null)
                SearchTextChanged(sender, e);
        }

        /// <summary>
        /// Raised after new, edit, delete and clone only when their Before gate did not throw; bulk
        /// change and move do not raise it.
        /// </summary>
        public event Action DataChanged;

        /// <summary>
        /// Each Perform method builds edit arguments with its operation type, the grid itself and
        /// two nulls, then goes through the matching On method, so the Before gate, rectangle setup
        /// and DataChanged apply as for a user action.
        /// </summary>
        public void PerformNewRecord()
        {
            OnNewRecord(this, new UiGridEditEventArgs(UiGridEditOperationType.New, this, null, null));
        }

        public void PerformEditRecord()
        {
            OnEditRecord(this, new UiGridEditEventArgs(UiGridEditOperationType.Edit, this, null, null));
        }

        /// <summary>
        /// Unlike the other Perform methods this raises BulkDataChange directly with an Edit
        /// operation, with no Before gate, no rectangle setup and no DataChanged.
        /// </summary>
        public void PerformBulkDataChange()
        {
            if (BulkDataChange != null)
                BulkDataChange(this, new UiGridEditEventArgs(UiGridEditOperationType.Edit, this, null, null));
        }

        public void PerformDeleteRecord()
        {
            OnDeleteRecord(this, new UiGridEditEventArgs(UiGridEditOperationType.Delete, this, null, null));
        }

        public void PerformCloneRecord()
        {
            OnCloneRecord(this, new UiGridEditEventArgs(UiGridEditOperationType.Clone, this, null, null));
        }

        public event EventHandler ChoosenRecordsEvent;
        /// <summary>
        /// Raised with the grid as sender and empty arguments; the subscribers decide which rows
        /// count as chosen.
        /// </summary>
        public void PerformChooseSelectedRecords()
        {
            if (ChoosenRecordsEvent != null)
                ChoosenRecordsEvent(this, new EventArgs());
        }

        public void PerformRefreshData()
        {
            OnRefreshData(this, new EventArgs());
        }

        public event EventHandler NotifySummaryUpdated;

        public event EventHandler NotifySummaryUpdateStarted;

        public void PerformNotifySummaryUpdateStarted(object sender)
        {
            if (NotifySummaryUpdateStarted != null)
                NotifySummaryUpdateStarted(sender, new EventArgs());
        }

        public void PerformNotifySummaryUpdated(object sender)
        {
            if (NotifySummaryUpdated != null)
                NotifySummaryUpdated(sender, new EventArgs());
        }

        public event EventHandler NotifyListUpdated;

        public event EventHandler NotifyListUpdateStarted;

        public event EventHandler NotifyDirectEditAction;

        public void PerformNotifyListEditAction(UiGridEditEventArgs e)
        {
            if (NotifyDirectEditAction != null)
                NotifyDirectEditAction(this, e);
        }

        public event EventHandler RecordChooseEvent;
        /// <summary>
        /// Dropped while the suspension counter is above zero; the row event methods call this only
        /// after resuming, so a batch of changes produces a single notification.
        /// </summary>
        public void PerformNotifyListUpdated()
        {
            if (!IsPopulateSuspended && NotifyListUpdated != null)
                NotifyListUpdated(this, new EventArgs());
        }

        public void PerformNotifyListUpdateStarted()
        {
            if (NotifyListUpdateStarted != null)
                NotifyListUpdateStarted(this, new EventArgs());
        }

        public void PerformExport(GridExportType printer)
        {
            OnExportData(this, new UiGridExportEventArgs(printer));
        }

        public void OnExportData(object sender, UiGridExportEventArgs args)
        {
            if (ExportData != null)
                ExportData(sender, args);
        }

        /// <summary>
        /// A BeforeNewRecord handler vetoes the action by throwing: the exception is shown in
        /// UiExceptionBox and the method returns before NewRecord or DataChanged fire.
        /// </summary>
        public void OnNewRecord(object sender, UiGridEditEventArgs e)
        {
            if (BeforeNewRecord != null)
            {
                bool isError = false;
                try
                {
                    BeforeNewRecord(sender, e);
                }
                catch (Exception ex)
                {
                    isError = true;
                    UiExceptionBox.Show(ex);
                }

                if (isError)
                    return;
            }

            // Runs before NewRecord so its handlers receive the row and cell rectangles and the
            // activated new-record row in the arguments.
            PrepareNewRecordRowEditEvent(e);

            if (NewRecord != null)
                NewRecord(sender, e);

            if (DataChanged != null)
                DataChanged();
        }

        /// <summary>
        /// Fills the selection rectangles first, then overwrites RowRectangle with the rectangle
        /// from ActivateNewRecordRow, so only CellRectangle keeps the selected cell's value.
        /// </summary>
        public void PrepareNewRecordRowEditEvent(UiGridEditEventArgs e)
        {
            RenewSelectedRow(e);
            e.RowRectangle = ActivateNewRecordRow();
        }

        public void OnChooseRecords()
        {
            if (RecordChooseEvent != null)
                RecordChooseEvent(this, new EventArgs());
        }

        /// <summary>
        /// Finds the first data row whose Data matches; when none matches nothing changes. After a
        /// removal SetSelectedRow picks a new selection by its usual priority.
        /// </summary>
        public virtual void RemoveRow(object data)
        {
            UiGridRow row = Rows.FirstOrDefault(item => item is UiGridDataRow && ((UiGridDataRow)item).Data == data);
            if (row != null)
            {
                Rows.Remove(row);
                SetSelectedRow();
            }
        }

        public void OnItemChecked(object sender)
        {
            if (ItemChecked != null)
                ItemChecked(sender, new EventArgs());
        }

        public void OnEditRecord(object sender, UiGridEditEventArgs e)
        {
            if (BeforeEditRecord != null)
            {
                bool isError = false;
                try
                {
                    BeforeEditRecord(sender, e);
                }
                catch (Exception ex)
                {
                    isError = true;
                    UiExceptionBox.Show(ex);
                }

                if (isError)
                    return;
            }

            RenewSelectedRow(e);

            if (EditRecord != null)
                EditRecord(sender, e);

            if (DataChanged != null)
                DataChanged();
        }

        public void OnMoveRecord(object sender, UiGridEditEventArgs e)
        {
            if (MoveRecord != null)
                MoveRecord(sender, e);
        }

        /// <summary>
        /// The return value tells the caller whether any handler was attached; with no subscribers
        /// nothing is raised and false comes back.
        /// </summary>
        public bool OnListRecordEnter(object sender, EventArgs e)
        {
            if (EnteredListRecord == null)
                return false;
            EnteredListRecord(sender, e);
            return true;
        }

        /// <summary>
        /// SelectedRowChanged is raised before the rectangles are read, so values set by its
        /// handlers are the ones copied into the arguments.
        /// </summary>
        private void RenewSelectedRow(UiGridEditEventArgs e)
        {
            if (SelectedRowChanged != null)
                SelectedRowChanged(this, e);
            e.RowRectangle = SelectedRowRectangle;
            e.CellRectangle = SelectedCellRectangle;
        }

        public event UiGridEditEventHandler Pick;
        /// <summary>
        /// The arguments are overwritten with the current selection only when Pick has subscribers;
        /// PickedRow is updated either way, to the selected row's Data or to null when nothing is
        /// selected.
        /// </summary>
        public void OnPickRecord(object sender, UiGridEditEventArgs e)
        {
            if (Pick != null)
            {
                e.OperationType = UiGridEditOperationType.Edit;
                e.Data = SelectedRow;
                e.ColumnData = SelectedColumn;
                e.RowRectangle = SelectedRowRectangle;
                Pick(sender, e);
            }

            if (SelectedRow == null)
                PickedRow = null;
            else
                PickedRow = SelectedRow.Data;
        }

        /// <summary>
        /// Same veto pattern as OnNewRecord, but without renewing the selection or touching
        /// rectangles before DeleteRecord fires.
        /// </summary>
        public void OnDeleteRecord(object sender, UiGridEditEventArgs e)
        {
            if (BeforeDeleteRecord != null)
            {
                bool isError = false;
                try
                {
                    BeforeDeleteRecord(sender, e);
                }
                catch (Exception ex)
                {
                    isError = true;
                    UiExceptionBox.Show(ex);
                }

                if (isError)
                    return;
            }

            if (DeleteRecord != null)
                DeleteRecord(sender, e);

            if (DataChanged != null)
                DataChanged();
        }

        public void OnChangeSettings(object sender, EventArgs e)
        {
            if (ChangeSettings != null)
                ChangeSettings(sender, e);
        }

        /// <summary>
        /// Cloning goes through the BeforeNewRecord gate and activates the new-record row the same
        /// way a new record does, then raises CloneRecord instead of NewRecord.
        /// </summary>
        public void OnCloneRecord(object sender, UiGridEditEventArgs e)
        {
            if (BeforeNewRecord != null)
            {
                bool isError = false;
                try
                {
                    BeforeNewRecord(sender, e);
                }
                catch (Exception ex)
                {
                    isError = true;
                    UiExceptionBox.Show(ex);
                }

                if (isError)
                    return;
            }
            RenewSelectedRow(e);
            e.RowRectangle = ActivateNewRecordRow();

            if (CloneRecord != null)
                CloneRecord(sender, e);

            if (DataChanged != null)
                DataChanged();
        }

        public bool MustSelectNewRecordRow { get; set; } = true;

        public bool IgnoreFirstEditableCellSelect { get; set; } = false;

        public bool CheckIfColumnIsEditableByItsControl { get; set; }

        public bool IgnoreActivateNewRecordRow { get; set; } = false;

        /// <summary>
        /// Chooses which row rectangle an editor opening for a new record should use. Order of
        /// checks: ignore flag keeps the selected rectangle; a temporary new-record row is
        /// activated and its rectangle used; otherwise a row just below the selection; otherwise
        /// NewRowRectangle.
        /// </summary>
        private Rectangle ActivateNewRecordRow()
        {
            Rectangle rect = new Rectangle();
            if (IgnoreActivateNewRecordRow)
            {
                rect = SelectedRowRectangle;
            }
            else if (HasTemporaryItem && newRecordRow != null  && CanCreateNewRecord)
            {
                this.ActiveRow = newRecordRow;
                // Read after ActiveRow is set, so it holds whatever SelectedRowRectangle contains
                // once the selection change handlers have run.
                rect = SelectedRowRectangle;
            }
            else if (MustSelectNewRecordRow)
            {
                // With InsertNewRowAtFirstPosition the active row is left alone and only the
                // rectangle is shifted.
                if (!InsertNewRowAtFirstPosition)
                    this.ActiveRow = Rows[Rows.Count - 1];
                // One row height below the selection: a selected rectangle at x 10, y 40, size 200
                // by 20 gives x 10, y 60, size 200 by 20.
                rect = new Rectangle(new Point(SelectedRowRectangle.Left, SelectedRowRectangle.Bottom), SelectedRowRectangle.Size);
            }
            else
            {
                rect = NewRowRectangle;
            }

            return rect;
        }

        /// <summary>
        /// A delegate set on the public field replaces the default; otherwise the factory's default
        /// cell format is returned.
        /// </summary>
        public virtual CellFormat GetRowFormat(object item)
        {
            if (this.GetRowFormatDelegate != null)
                return this.GetRowFormatDelegate(item);

            return UiSystem.Instance.Factory.Metrics.DefaultCellFormat;
        }

        public GetRowFormatDelegate GetRowFormatDelegate;

        public virtual CellFormat GetCellFormat(object item)
        {
            if (GetCellFormatDelegate != null)
                return GetCellFormatDelegate(item);

            // Default cell format has all three parts null.
            return new CellFormat(null, null, null);
        }

        public GetRowFormatDelegate GetCellFormatDelegate;
        public virtual CellFormat GetGroupHeaderCellFormat(object item)
        {
            if (GetGroupHeaderCellFormatDelegate != null)
                return GetGroupHeaderCellFormatDelegate(item);

            // Group header default sets only LightGray among the three parts.
            return new CellFormat(null, Color.LightGray, null);
        }

        public GetRowFormatDelegate GetGroupHeaderCellFormatDelegate;

        private bool isEditMode = true;
        public bool IsEditMode
        {
            get { return isEditMode; }
            set { isEditMode = value; }
        }

        /// <summary>
        /// Reads the provider, so it throws until Initialize has assigned one.
        /// </summary>
        public virtual bool PopulateOnLoad { get { return gridDataProvider.PopulateOnLoad; } }

        public event RowChangeDelegate RowInserted;

        public event RowChangeDelegate RowChanged;

        public event RowChangeDelegate RowRemoved;

        public event Clear RowsCleared;

        public IUiGridDataProvider GridDataProvider
        {
            get
            {
                return gridDataProvider;
            }
            set { gridDataProvider = value; }
        }
        /// <summary>
        /// Called by Initialize with its listDescriptor argument; the subclass decides which
        /// provider to build.
        /// </summary>
        protected abstract IUiGridDataProvider DataProviderFactory(object QueryEngineCore);

        private IUiGridDataProvider gridDataProvider;
        private UiGridRow activeRow;
        /// <summary>
        /// Setting the active row also sets selectedRow: a data row becomes the selection, any
        /// other row, such as the new-record row, clears it. Fields are written directly to avoid
        /// the SelectedRow setter running a second selection pass.
        /// </summary>
        public UiGridRow ActiveRow
        {
            get { return activeRow; }
            set
            {
                bool hasChanged = false;
                if (activeRow != value)
                    hasChanged = true;

                activeRow = value;
                if (activeRow is UiGridDataRow)
                    selectedRow = (UiGridDataRow)activeRow;
                else
                    selectedRow = null;

                // The selection pass runs only when the reference actually changed, so assigning
                // the same row again raises no events.
                if (hasChanged)
                    OnSelectedRowChange(this, new EventArgs());
            }
        }

        private bool canCreateNewRecord = true;
        public bool CanCreateNewRecord
        {
            get { return canCreateNewRecord; }
            set { canCreateNewRecord = value; }
        }

        private bool canCloneRecord = true;
        public bool CanCloneRecord
        {
            get { return canCloneRecord; }
            set { canCloneRecord = value; }
        }

        private bool canViewRecord = true;
        public bool CanViewRecord
        {
            get { return canViewRecord; }
            set { canViewRecord = value; }
        }

        private bool canBulkDataChange = true;
        public bool CanBulkDataChange
        {
            get { return canBulkDataChange; }
            set { canBulkDataChange = value; }
        }

        private bool canEditRecord = true;
        public bool CanEditRecord
        {
            get { return canEditRecord; }
            set { canEditRecord = value; }
        }

        private bool canDeleteRecord = true;
        public bool CanDeleteRecord
        {
            get { return canDeleteRecord; }
            set { canDeleteRecord = value; }
        }


        private UiGridDataRow selectedRow;
        /// <summary>
        /// Mirror of ActiveRow: writes both fields, so ActiveRow and SelectedRow always point to
        /// the same row after a data row is selected here.
        /// </summary>
        public UiGridDataRow SelectedRow
        {
            get { return selectedRow; }
            set
            {
                bool hasChanged = false;
                if (selectedRow != value)
                    hasChanged = true;

                selectedRow = value;
                activeRow = value;

                if (hasChanged)
                    OnSelectedRowChange(this, new EventArgs());
            }
        }

        private Rectangle selectedRowRectangle;
        public Rectangle SelectedRowRectangle
        {
            get { return selectedRowRectangle; }
            set { selectedRowRectangle = value; }
        }

        private Rectangle newRowRectangle;
        public Rectangle NewRowRectangle
        {
            get { return newRowRectangle; }
            set { newRowRectangle = value; }
        }

        private UiGridHistory historyData;
        public UiGridHistory HistoryData
        {
            get { return historyData; }
            set { historyData = value; }
        }

        private GridRowShowStyle rowStyle;
        public GridRowShowStyle RowStyle
        {
            get { return rowStyle; }
            set { rowStyle = value; }
        }

        private UiGridPickedRow pickedRowData;
        public UiGridPickedRow PickedRowData
        {
            get { return pickedRowData; }
            set { pickedRowData = value; }
        }

        public ContentAlignment GroupTextAlignment { get; set; }

        private UiGridRow newRecordRow;
        /// <summary>
        /// The reusable new-record row; PopulateHeaders resets it so each population builds a fresh
        /// one.
        /// </summary>
        protected UiGridRow NewRecordRow
        {
            get { return newRecordRow; }
            set { newRecordRow = value; }
        }

        public bool EnableColumnSort { get; set; }

        /// <summary>
        /// Builds the section objects, each given the grid as owner. No data provider exists yet,
        /// so Initialize must be called before Populate or any provider-backed property.
        /// </summary>
        public UiGridBaseContents()
        {
            this.UpdateRowWithoutSideEffects = false;
            this.EnableColumnSort = false;
            this.MustSelectNewRecordRow = true;
            this.headers = new UiGridHeadersCollection(this);
            this.footer = null;
            this.historyData = new UiGridHistory(this);
            this.FavoritesData = new UiGridFavorites(this);
            this.contextMenu = null;

            this.pickedRowData = new UiGridPickedRow(this);

            this.data = new UiGridData(this);
            rows = new UiGridRowsCollection(this);

            IsLoadMoreRunning = false;
            IsInteractiveMode = true;
            CustomGetData = null;
            IsHeaderDownloading = false;
            IsAllRowsChangedOnLoad = false;
            RestoreSelectedRow = false;

            IgnoreFirstEditableCellSelect = false;
            IgnoreActivateNewRecordRow = false;

            EditType = ListEditType.Form;
            IsFocusedOnLeave = true;
        }

        public Func<System.Collections.IEnumerable> CustomGetData { get; set; }

        /// <summary>
        /// Creates the provider, then copies its columns, group keys and multiple-selection
        /// setting; calling it again replaces all of them.
        /// </summary>
        public void Initialize(object listDescriptor)
        {
            this.gridDataProvider = DataProviderFactory(listDescriptor);
            this.columns = gridDataProvider.GetColumns();
            this.groups = gridDataProvider.GetGroupKeys();
            // Assigned through the property, so EnableMultipleRowsSelectionChanged fires when the
            // provider's value differs from the current one.
            this.EnableMultipleRowsSelection = this.gridDataProvider.EnableMultipleRowsSelection;
        }

        public bool InsertNewRowAtFirstPosition { get; set; } = false;

        private string quickSearchText = "";
        public virtual string QuickSearchText
        {
            get { return quickSearchText; }
            set { quickSearchText = value; }
        }

        /// <summary>
        /// Whether the grid keeps a temporary new-record row is decided by the provider; this gates
        /// EnsureTemporaryItem and the new-row choices in ActivateNewRecordRow and
        /// SelectDefaultRow.
        /// </summary>
        public bool HasTemporaryItem { get { return gridDataProvider.HasTemporaryItem; } }

        public virtual object GetQueryEngine()
        {
            return null;
        }

        private UiGridHeadersCollection headers;
        public UiGridHeadersCollection Headers
        {
            get { return headers; }
        }

        private UiGridFooterRow footer;
        public UiGridFooterRow Footer
        {
            get { return footer; }
            set { footer = value; }
        }

        private UiGridData data;
        public UiGridData Data
        {
            get { return data; }
        }

        private IList<IUiListColumn> columns;
        public virtual IList<IUiListColumn> Columns
        {
            get { return this.columns; }
        }

        public IUiListColumn RowHeader
        {
            get { return gridDataProvider.GetRowHeader(); }
        }
        
        private IEnumerable<string> groups;
        public IEnumerable<string> Groups
        {
            get { return this.groups; }
        }

        private UiGridRowsCollection rows;
        public UiGridRowsCollection Rows
        {
            get { return rows; }
        }

        private bool isPopulating;
        public bool IsPopulating
        {
            get { return isPopulating; }
        }

        private bool createCountableRowHeader = false;
        public bool CreateCountableRowHeader { get { return createCountableRowHeader; } set { createCountableRowHeader = value; } }

        /// <summary>
        /// Skips one extra row when the provider loads records first and a visible load row sits at
        /// a positive index: with FirstDataRow 1 this returns 2, otherwise 1.
        /// </summary>
        public int GetFirstDataRowIndex()
        {
            if (GridDataProvider.IsLoadRecordFirst && Data.ShowLoadRow && Data.Load != null && Data.Load.Index > 0)
                return FirstDataRow + 1;
            return FirstDataRow;
        }

        public bool IsLoadMoreRunning { get; set; }

        /// <summary>
        /// Rebuilds the whole grid. isPopulating makes the row event methods return early and
        /// blocks EnsureTemporaryItem until the final call. The sections are filled in a fixed
        /// order: headers and new-record row, picked row, favorites, history, data, footer, then
        /// the temporary row.
        /// </summary>
        public void Populate()
        {
            try
            {
                isPopulating = true;
                ClearData();
                columns = gridDataProvider.GetColumns();
                // Fields rather than properties, so no selection events fire while the old rows
                // are discarded.
                selectedRow = null;
                activeRow = null;

                PrepareSummaryRow();
                gridDataProvider.BeforePopulateHeaders();
                PopulateHeaders();
                PopulatePickedRow();
                PopulateFavorites();
                PopulateHistory();
                PopulateData();
                PopulateFooter();
                // Passing true lets the new-record row be appended even though isPopulating is
                // still set.
                EnsureTemporaryItem(true);
            }
            finally
            {
                isPopulating = false;
            }
            // Outside the try, so AfterPopulate is raised only when population finished without an
            // exception.
            OnAfterPopulate();
        }

        protected virtual void PrepareSummaryRow()
        {
        }

        protected virtual void LogError(string logText)
        {
        }

        private Image rowHeaderImage;
        public Image RowHeaderImage
        {
            get
            {
                return rowHeaderImage;
            }

            set
            {
                rowHeaderImage = value;
            }
        }

        public bool FocusAfterUpdate { get => GridDataProvider.FocusAfterUpdate; set => GridDataProvider.FocusAfterUpdate = value; }

        protected virtual void OnAfterPopulate()
        {
            if (AfterPopulate != null)
                AfterPopulate(this, new EventArgs());
        }

        [DefaultValue(false)]
        public bool IgnoreSetSelectedRow { get; set; } = false;

        /// <summary>
        /// Selection priority: first picked row, then first favorite, then first history row, then
        /// SelectDefaultRow when data rows or groups exist. With everything empty the selection is
        /// left unchanged.
        /// </summary>
        public virtual void SetSelectedRow()
        {
            if (HasPickedRow && PickedRowData.Rows.Count > 0)
                SelectedRow = PickedRowData.Rows[0];
            else if (HasFavorites && FavoritesData.Rows.Count > 0)
                SelectedRow = FavoritesData.Rows[0];
            else if (HasHistory && HistoryData.Rows.Count > 0)
                SelectedRow = HistoryData.Rows[0];
            else if (Data.Rows.Count > 0 || Data.Groups.Count > 0)
            {
                SelectDefaultRow();
            }
        }

        Action defaultRowSetFunction;

        public Action DefaultRowSetFunction { get => defaultRowSetFunction; set => defaultRowSetFunction = value; }

        /// <summary>
        /// A DefaultRowSetFunction replaces the built-in choice completely. Otherwise the
        /// new-record row is preferred when required and present, then the first data row, or the
        /// last one when SelectLastRow is set.
        /// </summary>
        public virtual void SelectDefaultRow()
        {
            if (defaultRowSetFunction == null)
            {
                if (MustSelectNewRecordRow && HasTemporaryItem && newRecordRow != null)
                {
                    // In in-grid editing the new-record row is only chosen when there are no data
                    // rows; other edit types always choose it.
                    if (this.EditType != ListEditType.InGrid || Data.Rows.Count == 0)
                    {
                        ActiveRow = newRecordRow;
                        return;
                    }
                }
                // With groups but no data rows neither branch matches and the selection stays as
                // it was.
                if (Data.Rows.Count > 0 && !SelectLastRow)
                    SelectedRow = Data.Rows[0];
                else // to select last row
                if (Data.Rows.Count > 0)
                    SelectedRow = Data.Rows[Data.Rows.Count - 1];
            }
            else
            {
                defaultRowSetFunction();
            }
        }

        /// <summary>
        /// Clears the flat row list and every section before repopulating; runs while isPopulating
        /// is set, so OnClear raises nothing.
        /// </summary>
        private void ClearData()
        {
            Rows.Clear();
            historyData.Clear();
            FavoritesData.Clear();
            pickedRowData.Clear();
            Data.Clear();
        }

        /// <summary>
        /// The header row is populated first, then a new new-record row is prepared, and only then
        /// is the header added to Headers.
        /// </summary>
        protected virtual void PopulateHeaders()
        {
            UiGridHeaderRow headerRow = new UiGridHeaderRow(this);
            headerRow.Populate();
            newRecordRow = null;
            PrepareNewRecordRow();
            Headers.Add(headerRow);
        }

        public Func<UiGridRow> CustomNewRecordControlGetter { get; set; }

        /// <summary>
        /// Nesting counter for suspended notifications: two suspends and one resume still leave
        /// IsPopulateSuspended true.
        /// </summary>
        int forbidPopulateCounter = 0;

        private readonly ThreadLocal<bool> isPopulateSuspended = new ThreadLocal<bool>(() => false);

        private void PopulatePickedRow()
        {
            PickedRowData.Populate();
        }

        private void PopulateHistory()
        {
            HistoryData.Populate();
        }

        private void PopulateFavorites()
        {
            FavoritesData.Populate();
        }
        private void PopulateData()
        {
            Data.Populate();
        }

        protected virtual void PopulateFooter()
        {
        }

        /// <summary>
        /// Indexes the flat Rows collection, which holds rows of every kind, not only data rows.
        /// </summary>
        public UiGridRow this[int index]
        {
            get
            {
                return rows[index];
            }

            set
            {
                rows[index] = value;
            }
        }

        /// <summary>
        /// Column index comes first in the signature but is applied second: the row is looked up,
        /// then the cell within it.
        /// </summary>
        public UiGridCell this[Int32 columnIndex, Int32 rowIndex]
        {
            get
            {
                return rows[rowIndex][columnIndex];
            }
            set
            {
                rows[rowIndex][columnIndex] = value;
            }
        }

        public bool IsPopulateSuspended
        {
            get { return forbidPopulateCounter != 0; }
        }
        public void SuspendPopulateControl()
        {
            forbidPopulateCounter++;
        }

        public void ResumePopulateControl()
        {
            forbidPopulateCounter--;
        }

        /// <summary>
        /// Ignored during population. Otherwise the row is marked changed, RowInserted is raised
        /// and the new-record row is moved back to the end, all while suspended so nested
        /// list-updated notifications are dropped; one notification follows after resuming.
        /// </summary>
        internal void OnRowInsert(Int32 index, UiGridRow item)
        {
            if (isPopulating)
                return;
            try
            {
                SuspendPopulateControl();
                item.IsChanged = true;
                if (RowInserted != null)
                    RowInserted(index, item);
                EnsureTemporaryItem();
            }
            finally
            {
                ResumePopulateControl();
            }

            PerformNotifyListUpdated();
        }

        internal void OnRowChange(Int32 index, UiGridRow item)
        {
            if (isPopulating)
                return;
            try
            {
                SuspendPopulateControl();
                item.IsChanged = true;
                if (RowChanged != null)
                    RowChanged(index, item);
                EnsureTemporaryItem();
            }
            finally
            {
                ResumePopulateControl();
            }

            PerformNotifyListUpdated();
        }

        /// <summary>
        /// Same pattern as OnRowInsert, except the removed row is not marked as changed.
        /// </summary>
        internal void OnRowRemove(Int32 index, UiGridRow item)
        {
            if (isPopulating)
                return;
            try
            {
                SuspendPopulateControl();
                if (RowRemoved != null)
                    RowRemoved(index, item);
                EnsureTemporaryItem();
            }
            finally
            {
                ResumePopulateControl();
            }

            PerformNotifyListUpdated();
        }

        private void EnsureTemporaryItem()
        {
            EnsureTemporaryItem(false);
        }

        /// <summary>
        /// Creates the new-record row only if none exists; a custom getter may return null, in
        /// which case the default UiGridNewRecordRow is used. The row is populated once, on
        /// creation.
        /// </summary>
        protected virtual void PrepareNewRecordRow()
        {
            if (this.newRecordRow == null)
            {
                if (CustomNewRecordControlGetter != null)
                    this.newRecordRow = CustomNewRecordControlGetter();

                if (this.newRecordRow == null)
                    newRecordRow = new UiGridNewRecordRow(this);
                newRecordRow.Populate();
            }    
        }

        private bool ignoreTemporaryInsert = false;
        /// <summary>
        /// Keeps the new-record row as the last entry of Rows. It does nothing when the provider
        /// has no temporary item, during population unless afterPopulate is true, while already
        /// moving the row, or when new records are disallowed or edit mode is off.
        /// </summary>
        public void EnsureTemporaryItem(bool afterPopulate)
        {
            if (!HasTemporaryItem || (isPopulating && !afterPopulate) || ignoreTemporaryInsert || !CanCreateNewRecord || !IsEditMode)
                return;

            PrepareNewRecordRow();

            var index = Rows.IndexOf(newRecordRow);
            // Already last: nothing to move.
            if (index == Rows.Count - 1)
                return;

            // Set while the row is moved, so any nested call made during the remove and add
            // returns at once instead of moving it again.
            ignoreTemporaryInsert = true;
            // A row found earlier in the list is removed first; a row not found at all (index -1)
            // is only added. With 5 rows and the new-record row at index 2, it ends at index 4.
            if (index >= 0 && index < Rows.Count - 1)
                Rows.Remove(newRecordRow);
            Rows.Add(newRecordRow);
            ignoreTemporaryInsert = false;
        }

        /// <summary>
        /// Unlike the other row event methods it does not re-add the new-record row after clearing.
        /// </summary>
        internal void OnClear()
        {
            if (isPopulating)
                return;
            try
            {
                SuspendPopulateControl();
                if (RowsCleared != null)
                    RowsCleared();
            }
            finally
            {
                ResumePopulateControl();
            }

            PerformNotifyListUpdated();
        }

        /// <summary>
        /// Refreshes row values without moving the selection. A list or other enumerable is handled
        /// item by item, with data rows unwrapped to their Data; a single data row updates its
        /// Data; null refreshes every data row. Any other object updates nothing but still triggers
        /// the notification.
        /// </summary>
        public void PerformUpdateValues(object currentEditRow = null, bool alwaysMoveToFirstRow = false)
        {
            try
            {
                SuspendPopulateControl();
                if (currentEditRow != null)
                {
                    // casting to data row, because there is possibilities that it comes already as a wrapped data, so its UiGridDataRow casting will be null
                    if (currentEditRow is IEnumerable)
                    {
                        foreach (var obj in currentEditRow as IEnumerable)
                        {
                            UiGridDataRow dataRow = obj as UiGridDataRow;
                            if (dataRow != null)
                                dataRow = UpdateRowValues(dataRow.Data, true, alwaysMoveToFirstRow) as UiGridDataRow;
                            else
                                dataRow = UpdateRowValues(obj, true, alwaysMoveToFirstRow) as UiGridDataRow;
                            if (dataRow != null)
                                dataRow.IsChanged = true;
                        }
                    }
                    else if (currentEditRow is UiGridDataRow editRow)
                        UpdateRowValues(editRow.Data, true);
                }
                else
                {
                    // Works on a copy of the data rows so updates that touch Rows do not disturb
                    // the loop.
                    var tempRows = Rows.Where(item => item is UiGridDataRow).Cast<UiGridDataRow>().ToList();
                    for (int i = 0; i < tempRows.Count; i++)
                    {
                        UpdateRowValues(tempRows[i].Data, true);
                        tempRows[i].IsChanged = true;
                    }
                }
            }
            finally
            {
                ResumePopulateControl();
            }

            // we need to clean this values otherwise scroll will be turned to top
            bool isAllTchanged = this.IsAllRowsChangedOnLoad;
            // The notification below runs with IsAllRowsChangedOnLoad false and RestoreSelectedRow
            // true; both original values are put back in finally, even if a handler throws.
            bool restoreSelectedRow = this.RestoreSelectedRow;
            try
            {
                this.IsAllRowsChangedOnLoad = false;
                this.RestoreSelectedRow = true;
                PerformNotifyListUpdated();
            }
            finally
            {
                this.IsAllRowsChangedOnLoad = isAllTchanged;
                this.RestoreSelectedRow = restoreSelectedRow;
            }
        }

        /// <summary>
        /// Load-more, header and footer rows are returned unchanged; everything else goes through
        /// the subclass's UpdateDataRow. With updateValuesOnly the data row is flagged to refresh
        /// values only; otherwise it becomes SelectedRow, which raises the selection events.
        /// </summary>
        private UiGridRow UpdateRowValues(object currentEditRow, bool updateValuesOnly = false, bool alwaysMoveToFirstRow = false)
        {
            UiGridRow row = null;
            if (currentEditRow is UiGridLoadMoreRow)
            {
                // A load-more row with a negative index is not shown, so null is returned and
                // UpdateRow stops early.
                if (((UiGridLoadMoreRow)currentEditRow).Index < 0)
                    return null;
                row = (UiGridRow)currentEditRow;
            }
            else if (currentEditRow is UiGridHeaderRow)
            {
                row = (UiGridRow)currentEditRow;
            }
            else if (currentEditRow is UiGridFooterRow)
            {
                row = (UiGridRow)currentEditRow;
            }
            else
            {
                row = UpdateDataRow(currentEditRow, alwaysMoveToFirstRow);
                if (updateValuesOnly && row is UiGridDataRow)
                    ((UiGridDataRow)row).OnlyUpdateValues = true;
                else
                    SelectedRow = row as UiGridDataRow;
            }
            return row;
        }

        /// <summary>
        /// Updates one row and reports it through OnRowChange with its current index in Rows. In
        /// values-only mode RestoreSelectedRow is forced to true for that call so listeners keep
        /// the current selection.
        /// </summary>
        public UiGridRow UpdateRow(object currentEditRow, bool updateValuesOnly = false)
        {
            UiGridRow row = UpdateRowValues(currentEditRow, updateValuesOnly);

            if (row == null)
                return null;

            int index = Rows.IndexOf(row);
            if (updateValuesOnly)
            {
                bool restoreSelectedRows = RestoreSelectedRow;
                RestoreSelectedRow = true;
                OnRowChange(index, row);
                RestoreSelectedRow = restoreSelectedRows;
            }
            else
                OnRowChange(index, row);

            return row;
        }

        public abstract object CreateDataRow(object row);

        protected abstract UiGridDataRow UpdateDataRow(object row, bool alwaysMoveToFirstRow = false);

        public abstract void SelectDataRow(object currentEditRow);

        public abstract UiGridCell GetCheckBoxCell(UiGridRow row);

        public event CellEventDelegate CellDirectEdit;

        public event CellEventDelegate CellDirectEditStarted;

        public event CellEventDelegate CellDirectEditEnded;

        public event CellEventDelegate CellDoubleClick;

        private object pickedRow;
        public virtual object PickedRow
        {
            get { return pickedRow; }
            set
            {
                pickedRow = value;
            }
        }

        private object history;
        public object History
        {
            get { return history; }
            set { history = value; }
        }

        public void OnCellDoubleClick(UiGridCell cellInfo)
        {
            if (CellDoubleClick != null)
                CellDoubleClick(cellInfo);
        }

        public void OnCellDirectEdit(UiGridCell cellInfo)
        {
            if (CellDirectEdit != null)
                CellDirectEdit(cellInfo);
        }

        public void OnCellDirectEditStarted(UiGridCell cellInfo)
        {
            CellDirectEditStarted?.Invoke(cellInfo);
        }

        public void OnCellDirectEditEnded(UiGridCell cellInfo)
        {
            CellDirectEditEnded?.Invoke(cellInfo);
        }

        public virtual bool HasHistory
        {
            get { return false; }
        }

        public virtual bool HasPickedRow
        {
            get
            {
                // True only in NormalPicker mode with a picked value, which makes the picked
                // section win in SetSelectedRow.
                return this.PickerSearchMode == PickerSearchMode.NormalPicker && PickedRow != null;
            }
        }

        public bool HasTitles
        {
            get
            {
                // True when any of the three title sections is present.
                return HasHistory || HasPickedRow || HasFavorites;
            }
        }

        public object PickerModel { get; set; }
        public bool HasFullWidthColumn
        {
            get
            {
                return Columns.Any(item => item.IsFullWidthColumn);
            }
        }

        public IUiListColumn SelectedColumn { get; set; }

        public Rectangle SelectedCellRectangle { get; set; }

        /// <summary>
        /// One flag per data row in Rows order, skipping UiSelectableGridRow rows; rows of other
        /// kinds add no entry.
        /// </summary>
        public List<bool> GetSelectedRowsList()
        {
            List<bool> selectedRows = new List<bool>();
            foreach (var item in this.Rows)
            {
                if (item is UiGridDataRow && !(item is UiSelectableGridRow))
                {
                    if (item.IsSelected)
                        selectedRows.Add(true);
                    else
                        selectedRows.Add(false);
                }
            }
            return selectedRows;
        }

        public virtual void SelectAll()
        {
        }

        public virtual void SelectAllExceptFirst()
        {
        }

        public event CellEventDelegate CellConfigured;

        public void OnCellConfigure(UiGridCell cell)
        {
            if (CellConfigured != null)
                CellConfigured(cell);
        }

        public event Action<UiGridDataRow, object> RowConfigured;

        public void OnRowConfigure(UiGridDataRow row, object data)
        {
            if (RowConfigured != null)
                RowConfigured(row, data);
        }

        public UiControlGetter CustomRecordControlGetter { get; set; }

        public IUiControl GetCustomRecordControl()
        {
            if (CustomRecordControlGetter != null)
            {
                return CustomRecordControlGetter();
            }
            return null;
        }

        public bool SelectLastRow { get; set; }

        bool isFormShownExecuted;
        public event Action NotifyFormShown;

        bool isFormClosedExecuted;
        public event Action NotifyFormClosed;

        /// <summary>
        /// One-shot: after the first run later calls return at once. The flag is set after the
        /// handlers, so a handler that throws leaves it unset and a later call runs them again.
        /// </summary>
        public void PerformNotifyFormShown()
        {
            if (isFormShownExecuted)
                return;
            if (NotifyFormShown != null)
                NotifyFormShown();
            isFormShownExecuted = true;
        }

        public void PerformNotifyFormClosed()
        {
            if (isFormClosedExecuted)
                return;
            NotifyFormClosed?.Invoke();
            isFormClosedExecuted = true;
        }

        public event Action<UiGridLoadMoreRow> LoadMoreRecordCalled;
        public void OnLoadMoreRecord(object sender, UiGridLoadMoreRow selectedLoadRow)
        {
            if (LoadMoreRecordCalled != null)
                LoadMoreRecordCalled(selectedLoadRow);
        }

        /// <summary>
        /// Notifications are suspended while the group loads more rows and resumed in finally; no
        /// list-updated notification is sent here afterwards.
        /// </summary>
        public void ExecuteLoadMore(UiGridLoadMoreRow selectedLoadRow)
        {
            SuspendPopulateControl();
            try
            {
                selectedLoadRow.GridGroup.LoadMore();
            }
            finally
            {
                ResumePopulateControl();
            }
        }

        public event EventHandler RefreshControlsEvent;

        public void PerformRefreshControls()
        {
            if (RefreshControlsEvent != null)
                RefreshControlsEvent(this, new EventArgs());
        }

        /// <summary>
        /// move column from the place where we "have picked it"
        /// to the place where we "have put it"
        /// </summary>
        /// <param name="draggedColumnObject"> column that we have picked to drag </param>
        /// <param name="targetColumnObject"> column that we have touched to drop our dragging column on (exactly on its right) </param>
        public virtual void ChangeColumnOrder(IUiListColumn draggedColumnObject, IUiListColumn targetColumnObject)
        {
            // Positions are taken before and after removing the dragged column. Example with A B C
            // D: dragging A onto C gives B C A D (after the target); dragging D onto B gives A D B
            // C (into the target's slot).
            int startPosition = columns.IndexOf(draggedColumnObject);
            int targetPosition = columns.IndexOf(targetColumnObject);
            columns.Remove(draggedColumnObject);
            int expectedPosition = columns.IndexOf(targetColumnObject);

            if (startPosition < targetPosition) // dragging column is before target column
                columns.Insert(expectedPosition + 1, draggedColumnObject);
            else // dragging column is after target column
            {
                // A target not found after removal gives -1 and puts the dragged column first.
                if (expectedPosition >= columns.Count)
                    columns.Add(draggedColumnObject);
                else if (expectedPosition < 1)
                    columns.Insert(0, draggedColumnObject);
                else columns.Insert(expectedPosition, draggedColumnObject);
            }
        }

        /// <summary>
        /// Searches the flat Rows first; only when nothing is found there and lookInDataPart is
        /// true does it search the data section's own rows, skipping null entries.
        /// </summary>
        public UiGridDataRow GetDataRowByData(object dataToFind, bool lookInDataPart = false)
        {
            UiGridDataRow row = (UiGridDataRow)Rows.FirstOrDefault
                (item => item is UiGridDataRow && ((UiGridDataRow)item).Data == dataToFind);
            if (!lookInDataPart || row != null)
                return row;
            else
                return Data.Rows.FirstOrDefault(item => item != null && item.Data == dataToFind);
        }

        public Action<UiGridCell> LinkClicked { get; set; }

        public void PerformLinkClick(UiGridCell cellInfo)
        {
            if (LinkClicked != null)
                LinkClicked(cellInfo);
        }

        public bool HasCheckedItems
        {
            // Only data rows count; checked header or other rows are ignored.
            get { return Rows.Any(item => item is UiGridDataRow && item.IsChecked); }
        }

        public bool HasGridLines { get; set; }

        public bool HideHeaderRow { get; set; }

        public bool HideRowHeader { get; set; }

        private bool allwaysShowLinks;
        public bool AllwaysShowLinks
        {
            get { return allwaysShowLinks; }
            set { allwaysShowLinks = value; }
        }

        /// <summary>
        /// The factory's highlight color with alpha 75 of 255, so the selection is drawn
        /// semi-transparent. Read at construction, so UiSystem must be ready before any grid is
        /// created.
        /// </summary>
        private Color selectedBackColor = Color.FromArgb(75, UiSystem.Instance.Factory.UserInterface.HighlightColor);
        public Color SelectedBackColor
        {
            get { return selectedBackColor; }
            set { selectedBackColor = value; }
        }

        private int selectedBorderWidth = 2;
        public int SelectedBorderWidth
        {
            get { return selectedBorderWidth; }
            set { selectedBorderWidth = value; }
        }

        public ListEditType EditType { get; set; }
        public bool IsFocusedOnLeave { get; set; }

        public virtual bool HasFavorites { get { return false; } }

        public UiGridFavorites FavoritesData { get; private set; }

        /// <summary>
        /// Returns a 1-based position among data rows only, or 0 when nothing is selected or the
        /// selection is not in Rows. With rows header, a, b and b selected, the result is 2.
        /// </summary>
        public int GetSelectedRowIndex()
        {
            if (Rows == null || SelectedRow == null)
                return 0;

            int counter = 0;
            foreach (UiGridDataRow dataRow in Rows.Where(item => item is UiGridDataRow))
            {
                counter++;
                if (SelectedRow.Equals(dataRow))
                    return counter;
            }

            return 0;
        }

        Action clearFiltersAction;
        public Action ClearFilterAction { get => clearFiltersAction; set => clearFiltersAction = value; }

        public bool IsPrintMode { get; internal set; }

        public bool ForbidPopulatePickedRow { get; set; }
    }
}
