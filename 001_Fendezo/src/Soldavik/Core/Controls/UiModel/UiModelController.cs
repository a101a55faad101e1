using Fendezo.Soldavik.Core.Orm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Base of the controllers that build the controls of a UI model over a data source of type
    /// T. The derived controller creates its controls in InitializeControls, which runs from every
    /// constructor; GetControlByDataSource tells which control shows a data source property.
    /// </summary>
    public class UiModelController<T> : IUiModelController where T : class
    {
        protected T dataSource;
        private Factory factory;
        private bool isEditMode;

        public UiModelController()
        {
            this.InitializeControls();
        }

        /// <summary>
        /// The data source is a T, often a database row given by its IOrmDataRow; a source of
        /// another type throws InvalidCastException.
        /// </summary>
        public UiModelController(Factory factory, object dataSource)
        {
            this.factory = factory;
            this.dataSource = (T)dataSource;
            this.InitializeControls();
        }

        public Factory Factory
        {
            get { return this.factory; }
        }

        public T DataSource
        {
            get { return this.dataSource; }
            set { this.dataSource = value; }
        }

        /// <summary>
        /// The data source when it is a database row, else null.
        /// </summary>
        public IOrmDataRow OrmDataRow
        {
            get { return this.dataSource as IOrmDataRow; }
        }

        public IUiForm UiForm { get; set; }

        public IUiContainer Container { get; set; }

        /// <summary>
        /// Passed on to the container once there is one.
        /// </summary>
        public bool IsEditMode
        {
            get { return this.isEditMode; }
            set
            {
                this.isEditMode = value;
                if (this.Container != null)
                {
                    this.Container.IsEditMode = value;
                }
            }
        }

        public bool IsRecordLockedByAnotherUser { get; set; }

        public IUiModelElement ParentElement { get; set; }

        public bool IsDatabaseRowEditMode { get; set; }

        public bool IsSaveActionSuccess { get; set; }

        public event EventHandler SaveEvent;

        public event EventHandler FormHideStatusChange;

        protected virtual void InitializeControls()
        {
        }

        /// <summary>
        /// Builds a labelled model control whose caption is a caption text box of the factory.
        /// </summary>
        protected UiModelControl GetControl(string name, string caption, IUiControl editControl, IUiControl viewControl)
        {
            return new UiModelControl(this.Factory, name, caption, editControl, viewControl, this.Factory.UserInterface.TextBoxes.CaptionTextBox);
        }

        /// <summary>
        /// The model control that shows the named data source property, or null.
        /// </summary>
        protected virtual IUiModelControl GetControlByDataSource(string dataSource)
        {
            return null;
        }

        /// <summary>
        /// Reads the bound values again into every bindable control of the container.
        /// </summary>
        public virtual void UpdateScreenElements()
        {
            if (this.Container == null)
            {
                return;
            }
            foreach (IUiBindableControl control in this.Container.GetIUiControls(true).OfType<IUiBindableControl>())
            {
                control.UpdateBinding();
            }
        }

        /// <summary>
        /// Saves a database row data source. The save succeeds only when the row saves without an
        /// exception; SaveEvent follows a successful save.
        /// </summary>
        public virtual Task Save()
        {
            this.IsSaveActionSuccess = false;
            IOrmDataRow row = this.OrmDataRow;
            if (row != null)
            {
                row.Save();
            }
            this.IsSaveActionSuccess = true;
            if (this.SaveEvent != null)
            {
                this.SaveEvent(this, EventArgs.Empty);
            }
            return Task.CompletedTask;
        }

        public virtual void Cancel()
        {
        }

        /// <summary>
        /// Marks a database row data source as changed.
        /// </summary>
        public virtual void RegisterDataChange()
        {
            IOrmDataRow row = this.OrmDataRow;
            if (row != null)
            {
                row.IsChanged = true;
                if (row is OrmEntityRowCore entityRow && entityRow.DataEngine != null)
                    entityRow.DataEngine.IsChanged = true;
            }
        }

        /// <summary>
        /// The controls of the columns' data sources, in column order; columns with no control are
        /// left out.
        /// </summary>
        public List<IUiControl> GetControlsByColumns(IList<IUiListColumn> columns)
        {
            List<IUiControl> result = new List<IUiControl>();
            foreach (IUiListColumn column in columns)
            {
                IUiModelControl control = this.GetControlByDataSource(column.DataSource);
                if (control != null)
                {
                    result.Add(control.GetControl());
                }
            }
            return result;
        }

        /// <summary>
        /// The public property of the data source type with that name, or null.
        /// </summary>
        public PropertyInfo GetPropertyByDataSource(string dataSource)
        {
            Type type = this.dataSource != null ? this.dataSource.GetType() : typeof(T);
            return type.GetProperty(dataSource);
        }

        /// <summary>
        /// Moves the focus to the control of the failed property and shows the error on it.
        /// </summary>
        public virtual void FocusException(OrmErrorHandlerItem item)
        {
            if (item == null || item.PropertyName == null)
            {
                return;
            }
            IUiModelControl control = this.GetControlByDataSource(item.PropertyName);
            if (control != null)
            {
                IUiControl uiControl = control.GetControl();
                uiControl.SetError(item.Exception, true);
                uiControl.Focus();
            }
        }

        public virtual void Print()
        {
            if (this.UiForm != null)
            {
                this.UiForm.Print();
            }
        }

        public void LockDataSource()
        {
            IOrmDataRow row = this.OrmDataRow;
            if (row != null)
            {
                row.Lock();
            }
        }

        public void UnlockDataSource()
        {
            IOrmDataRow row = this.OrmDataRow;
            if (row != null)
            {
                row.Unlock();
            }
        }
    }
}
