using System;
using System.Collections;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A list of records shown in the platform's list control through grid contents. The derived
    /// list gives the data and columns; editing a record goes through the ORM row and the
    /// controller the derived list returns.
    /// </summary>
    public abstract class UiModelBaseListDescriptor : UiModelElement, IUiModelListDescriptor
    {
        private readonly UiListColumnCollection columns = new UiListColumnCollection();

        public UiGridBaseContents GridContents { get; private set; }

        /// <summary>
        /// The list control built by the last GetControl call.
        /// </summary>
        public new IUiList Control
        {
            get { return (IUiList)base.Control; }
        }

        public override void Initialize(Factory factory)
        {
            base.Initialize(factory);
            this.GridContents = this.GetGridContentsObject();
            this.GridContents.Behaviour = this.Behaviour;
            this.GridContents.PickerSearchMode = this.PickerSearchMode;
            this.GridContents.CanCreateNewRecord = this.CanCreateNewRecord;
            this.GridContents.NewRecord += (sender, e) => this.EditRecord(UiGridEditOperationType.New, null);
            this.GridContents.EditRecord += (sender, e) => this.EditRecord(UiGridEditOperationType.Edit, e.Data != null ? e.Data.Data : null);
        }

        protected virtual UiGridBaseContents GetGridContentsObject()
        {
            var contents = new UiListGridContents();
            contents.GetRowFormatDelegate = new GetRowFormatDelegate(this.GetRowFormat);
            contents.Initialize(this);
            return contents;
        }

        public override IUiControl GetControl()
        {
            IUiControl list = base.GetControl();
            this.OnLoadSettings();
            return list;
        }

        protected override IUiControl CreateControl()
        {
            IUiList list = this.Factory.UserInterface.Lists.List;
            list.Model = this.GridContents;
            list.Behaviour = this.Behaviour;
            list.PickerSearchMode = this.PickerSearchMode;
            list.HasTemporaryItem = this.HasTemporaryItem;
            list.CanResizeColumns = this.CanResizeColumns;
            list.CanReorderColumns = this.CanReorderColumns;
            list.CanReorderRows = this.CanReorderRows;
            list.FocusAfterUpdate = this.FocusAfterUpdate;
            return list;
        }

        /// <summary>
        /// The list inside a picker panel; the panel's load request fills the list.
        /// </summary>
        public IUiPickerContainer GetPickerControl()
        {
            IUiPickerContainer panel = this.Factory.UserInterface.Pickers.PickerPanel;
            IUiControl list = this.GetControl();
            list.UiDockStyle = UiDockStyle.Fill;
            panel.AddControl(list);
            panel.LoadDataEvent += (sender, e) => this.PerformListDataLoad();
            return panel;
        }

        /// <summary>
        /// Fills the grid contents from the data and shows them in the list.
        /// </summary>
        public void PerformListDataLoad()
        {
            this.GridContents.Populate();
            if (this.Control != null)
            {
                this.Control.LoadData();
            }
        }

        public abstract IEnumerable GetData();

        public virtual object GetHeaderData()
        {
            return null;
        }

        public virtual object UpdateGridRowDataType(object item)
        {
            return item;
        }

        public virtual CellFormat GetRowFormat(object item)
        {
            return new CellFormat(null, null, null);
        }

        public UiListColumnCollection Columns
        {
            get { return this.columns; }
        }

        public IUiListColumn RowHeader { get; set; }

        public bool CanResizeColumns { get; set; }
        public bool CanReorderColumns { get; set; }
        public bool CanReorderRows { get; set; }
        public bool HasTemporaryItem { get; set; }
        public bool EnableMultipleRowsSelection { get; set; }
        public bool FocusAfterUpdate { get; set; }
        public virtual bool HasGroups { get { return false; } }
        public virtual bool HasLoadMoreUnderGrid { get { return false; } }
        public virtual bool HasLoadMoreInGrid { get { return false; } }
        public virtual bool HasGroupsSeparators { get { return false; } }
        public virtual bool HasNodes { get { return false; } }
        public virtual bool SelectLastRow { get { return false; } }

        public virtual QueryEngineCore GetQueryEngine()
        {
            return null;
        }

        /// <summary>
        /// A filter the list always applies; DefineDefaultFilter puts it into effect.
        /// </summary>
        public string DefaultFilter { get; set; }

        public virtual void DefineDefaultFilter()
        {
        }

        public Func<object> NewRecordGetter { get; set; }
        public bool HasQuickFilter { get; set; }
        public ListBehaviour Behaviour { get; set; }
        public PickerSearchMode PickerSearchMode { get; set; }
        public bool CanCreateNewRecord { get; set; }

        public event Action<IUiForm> EditModeStarted;
        public event Action<IUiForm> EditModeFinished;
        public event Action<DataChangeEventArgs> EditModeSaved;
        public event EventHandler LoadSettingsEvent;

        protected virtual void OnLoadSettings()
        {
            if (this.LoadSettingsEvent != null)
            {
                this.LoadSettingsEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The database row a record is edited through; null (the default) when the list's
        /// records cannot be edited.
        /// </summary>
        protected virtual OrmEntityRowCore GetOrmEntityRow(UiGridEditOperationType editType, object data, AdditionalValuesSetDelegate setAdditionalValuesFunction)
        {
            return null;
        }

        protected virtual OrmEntityRowCore GetOrmEntityRow(UiGridEditOperationType editType, object data)
        {
            return this.GetOrmEntityRow(editType, data, null);
        }

        /// <summary>
        /// The controller whose form edits the row; null (the default) when there is none.
        /// </summary>
        protected virtual IUiModelController GetController(IOrmDataRow dataEngine)
        {
            return null;
        }

        /// <summary>
        /// Opens the record's edit form; a saved record is shown again in the list.
        /// </summary>
        protected virtual void EditRecord(UiGridEditOperationType editType, object data)
        {
            OrmEntityRowCore row = this.GetOrmEntityRow(editType, data);
            if (row == null)
            {
                return;
            }
            IUiModelController controller = this.GetController(row);
            if (controller == null || controller.UiForm == null)
            {
                return;
            }
            IUiForm form = controller.UiForm;
            if (this.EditModeStarted != null)
            {
                this.EditModeStarted(form);
            }
            form.UiShowDialog();
            if (controller.IsSaveActionSuccess)
            {
                this.GridContents.UpdateRow(row);
                if (this.EditModeSaved != null)
                {
                    this.EditModeSaved(new DataChangeEventArgs(row.GetType(), row.Identity));
                }
            }
            if (this.EditModeFinished != null)
            {
                this.EditModeFinished(form);
            }
        }
    }
}
