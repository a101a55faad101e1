/*
 * Base description of a picker that binds a key value, the picked record and a display text to
 * properties of other objects by reflection, and supplies the list to pick from. SetBinding and
 * SetTextBinding store the target objects and property names, and UpdateBinding reads their
 * current values into the private fields. A pick goes through LoadSelectedObject, whose BindValue
 * and BindTextValue setters write back only when the value changes. Subclasses supply
 * GetRecordByKey and GetFilteredListDescriptor. GetListControl wires the list descriptor's
 * edit-mode events back here, so a record saved from the list becomes the picked one.
 */
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Application;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public abstract class UiModelPickerDescriptor :
        IUiModelPickerDescriptor
    {
        /// <summary>
        /// Turns a key into its record. InitializeSelectedObject and EditModeSave rely on it, and a
        /// null result leaves the picker with no record.
        /// </summary>
        public abstract object GetRecordByKey(object keyValue);

        public bool IsQuickFilter { get; set; }

        public Func<Orm.OrmEntityRowCore> NewRecordGetter { get; set; }

        public bool LetEmptyValue { get; set; } = true;

        public bool HasEmptyRow { get; set; }

        public string EmptyRowCaption { get; set; }

        /// <summary>
        /// Default list size. It is replaced by the control's size whenever ListSize is read while
        /// a control exists. GetPickerContainer reads this field directly, not the property.
        /// </summary>
        private Size listSize = new Size(670, 575);

        protected abstract UiModelBaseListDescriptor GetFilteredListDescriptor();

        public Size ListSize
        {
            get
            {
                if (Control != null)
                {
                    listSize = Control.Size;
                }
                return listSize;
            }
            set
            {
                listSize = value;
                if (Control != null)
                {
                    Control.Size = value;
                }
            }
        }

        public ContentAlignment ButtonsAlignment { get; set; }

        public UiModelPickerDescriptor()
        {
            ButtonsAlignment = ContentAlignment.TopRight;
            SkipShowList = false;
            IgnoreListShow = false;            
        }

        public virtual void BeforePickerFormShow()
        {
        }

        public virtual UiModelForm GetPickerForm(DataSourceEventArgs eventArgs)
        {
            return null;
        }

        /// <summary>
        /// LetSearchControlEmpty - ar galima nueit nuo search control be itraukties...
        /// SmartPicker - kurimas...
        /// ControlLeave - as esamas kontrolas...
        /// </summary>
        public PickerSearchMode PickerSearchMode { get; set; }

        private string defaultFilter;

        /// <summary>
        /// When a list descriptor already exists, the new filter is applied to it at once.
        /// Otherwise GetListControl and GetFilteredListControl apply it when they build one.
        /// </summary>
        public virtual string DefaultFilter
        {
            get
            {
                return defaultFilter;
            }
            set
            {
                defaultFilter = value;
                if (ListDescriptor != null)
                {
                    ListDescriptor.DefaultFilter = defaultFilter;
                    ListDescriptor.DefineDefaultFilter();
                }
            }
        }

        /// <summary>
        /// The edit button flag is copied before Initialize(this), and the control is stored in the
        /// field first. Members that go through control, such as PickedRow and Visible, therefore
        /// already reach it if they are used during initialization.
        /// </summary>
        public virtual IUiControl GetControl()
        {
            IUiPickerControl c = GetPickerControl();
            c.HasEditButton = HasEditButton;
            control = c;
            c.Initialize(this);
            c.BindingObjectGetter = BindingObjectGetter;
            return control;
        }

        public virtual Orm.HistoryOrmEntity History
        {
            get
            {
                return null;
            }
        }

        private bool mustShowCustomForm;
        private bool allowToHideForm = true;

        public bool MustShowCustomForm
        {
            get
            {
                return mustShowCustomForm;
            }
            set
            {
                mustShowCustomForm = value;
            }
        }

        public bool AllowToHideForm
        {
            get
            {
                return allowToHideForm;
            }
            set
            {
                allowToHideForm = value;
            }
        }

        protected virtual IUiPickerControl GetPickerControl()
        {
            IUiPickerControl c = Factory.UserInterface.Pickers.FreeTextPicker;
            c.HasEditButton = HasEditButton;
            return c;
        }

        public bool Visible
        {
            get
            {
                return control != null && control.Visible;
            }

            set
            {
                if (control != null)
                {
                    control.Visible = value;
                }
            }
        }

        /// <summary>
        /// Grazina arba nustato asmens eilute sarase arba null je ir tuscia..
        /// </summary>
        public object PickedRow
        {
            get
            {
                if (control != null)
                {
                    return control.BindRecordValue;
                }
                return null;
            }
            set
            {
                if (control != null)
                {
                    control.BindRecordValue = value;
                }
            }
        }

        private Factory factory;

        public Factory Factory
        {
            get
            {
                return factory;
            }

            set
            {
                factory = value;
            }
        }

        /// <summary>
        /// Initialize resets PickerSearchMode to ControlLeave, so a mode set before this call is
        /// lost and has to be set afterwards.
        /// </summary>
        public virtual void Initialize(Factory factory)
        {
            this.factory = factory;
            PickerSearchMode = PickerSearchMode.ControlLeave;
        }

        private object bindingTextObject;
        public object BindingTextObject
        {
            get
            {
                return bindingTextObject;
            }
        }

        private string bindingTextProperty;
        public string BindingTextProperty
        {
            get
            {
                return bindingTextProperty;
            }
        }

        private object bindingObject;
        public object BindingObject
        {
            get
            {
                return bindingObject;
            }
        }

        private string bindingProperty;
        public string BindingProperty
        {
            get
            {
                return bindingProperty;
            }
        }

        private string bindingRecordProperty;
        public string BindingRecordProperty
        {
            get
            {
                return bindingRecordProperty;
            }
        }

        private object bindValue;
        /// <summary>
        /// A write-back happens only on a real change. Both null means no write, and exactly one
        /// null means a write. Values of different runtime types always count as different, such as
        /// int 5 and long 5. Same-typed values are compared through IComparable, so a value that
        /// does not implement it throws InvalidCastException. The field takes the new value in
        /// every case.
        /// </summary>
        public object BindValue
        {
            get
            {
                return bindValue;
            }
            set
            {
                bool updateBind = false;
                if (bindValue == null && value == null)
                {
                    updateBind = false;
                }
                else if (bindValue == null || value == null)
                {
                    updateBind = true;
                }
                else if (!bindValue.GetType().Equals(value.GetType()))
                {
                    updateBind = true;
                }
                else if (((IComparable)bindValue).CompareTo(value) != 0)
                {
                    updateBind = true;
                }
                bindValue = value;
                if (updateBind)
                {                                                             
                    WriteBinding();
                }
            }
        }

        private object bindTextValue;
        /// <summary>
        /// The getter fills a null text from GetTextByPickedRow. The base returns an empty string,
        /// so after the first read the field is no longer null. The setter follows the same change
        /// rules as BindValue and writes through WriteTextBinding.
        /// </summary>
        public object BindTextValue
        {
            get
            {
                if (bindTextValue == null)
                {
                    bindTextValue = GetTextByPickedRow();
                }
                return bindTextValue;
            }
            set
            {
                bool updateBind = false;
                if (bindTextValue == null && value == null)
                {
                    updateBind = false;
                }
                else if (bindTextValue == null || value == null)
                {
                    updateBind = true;
                }
                else if (!bindTextValue.GetType().Equals(value.GetType()))
                {
                    updateBind = true;
                }
                else if (((IComparable)bindTextValue).CompareTo(value) != 0)
                {
                    updateBind = true;
                }
                bindTextValue = value;
                if (updateBind)
                {
                    WriteTextBinding();
                }
            }
        }

        private bool ignoreBindRecordNullValue;

        /// <summary>
        /// When set, UpdateBinding keeps the cached record instead of overwriting it with a null
        /// read from the record property.
        /// </summary>
        public bool IgnoreBindRecordNullValue
        {
            get
            {
                return ignoreBindRecordNullValue;
            }

            set
            {
                ignoreBindRecordNullValue = value;
            }
        }

        private bool clearSearchControlValueOnLeave = true;
        public bool ClearSearchControlValueOnLeave
        {
            get
            {
                return clearSearchControlValueOnLeave;
            }

            set
            {
                clearSearchControlValueOnLeave = value;
            }
        }


        /// <summary>
        /// The key always goes to the key property first. Without a record property, the current
        /// PickedRow is only cached. With one, the record is looked up again from the key, which
        /// also pushes it to the control, and is then written to the record property.
        /// </summary>
        public virtual void WriteBinding()
        {
            SetBindValue(bindingProperty, bindValue);
            if (string.IsNullOrEmpty(bindingRecordProperty))
            {
                bindRecordValue = PickedRow;
                return;
            }

            InitializeSelectedObject();
            SetBindValue(bindingRecordProperty, bindRecordValue);
        }

        public void WriteTextBinding()
        {
            SetBindTextValue(bindingTextProperty, bindTextValue);
        }

        /// <summary>
        /// A missing target, an empty name or an unknown property is skipped silently. A value of
        /// the wrong type makes PropertyInfo.SetValue throw.
        /// </summary>
        private void SetBindValue(string property, object value)
        {
            if (bindingObject != null && !string.IsNullOrEmpty(property))
            {
                System.Reflection.PropertyInfo pInfo = bindingObject.GetType().GetProperty(property);
                if (pInfo != null)
                {
                    pInfo.SetValue(bindingObject, value, null);
                }
            }
        }

        private void SetBindTextValue(string property, object value)
        {
            if (bindingTextObject != null && !string.IsNullOrEmpty(property))
            {
                System.Reflection.PropertyInfo pInfo = bindingTextObject.GetType().GetProperty(property);
                if (pInfo != null)
                {
                    pInfo.SetValue(bindingTextObject, value, null);
                }
            }
        }

        private object bindRecordValue;

        /// <summary>
        /// Reading a null record looks it up from the current key through InitializeSelectedObject.
        /// The getter can therefore call GetRecordByKey and change PickedRow as a side effect. The
        /// setter only stores the value.
        /// </summary>
        public object BindRecordValue
        {
            get
            {
                if (bindRecordValue == null)
                {
                    InitializeSelectedObject();
                }
                return bindRecordValue;
            }
            set
            {
                bindRecordValue = value;
            }
        }

        private IUiPickerControl control;
        public IUiPickerControl Control
        {
            get
            {
                return control;
            }
            set
            {
                control = value;
            }
        }

        public Func<object, object> BindingObjectGetter { get; set; }

        /// <summary>
        /// A new data source is mapped to a binding object only when both it and
        /// BindingObjectGetter are given. In every case the existing property names are bound again
        /// and their values re-read.
        /// </summary>
        public virtual void ResetBinding(object dataSource = null)
        {
            if (dataSource != null && BindingObjectGetter != null)
            {
                bindingObject = BindingObjectGetter(dataSource);
            }
            SetBinding(bindingObject, bindingProperty, bindingRecordProperty);
        }

        /// <summary>
        /// Keeps the record property from the previous binding.
        /// </summary>
        public virtual void SetBinding(object sourceObject, string sourceProperty)
        {
            SetBinding(sourceObject, sourceProperty, bindingRecordProperty);
        }

        /// <summary>
        /// ORM rows are unwrapped to their BindableComponent. Reflection reads and writes then act
        /// on that component's properties, not on the row type itself.
        /// </summary>
        public void SetBinding(object sourceObject, string sourceProperty, string sourceRecordProperty)
        {
            if (sourceObject is Orm.OrmEntityRowCore)
            {
                bindingObject = ((Orm.OrmEntityRowCore)sourceObject).BindableComponent;
            }
            else
            {
                bindingObject = sourceObject;
            }
            bindingProperty = sourceProperty;
            bindingRecordProperty = sourceRecordProperty;
            UpdateBinding();
        }

        public void SetTextBinding(object sourceObject, string sourceProperty)
        {
            if (sourceObject is Orm.OrmEntityRowCore)
            {
                bindingTextObject = ((Orm.OrmEntityRowCore)sourceObject).BindableComponent;
            }
            else
            {
                bindingTextObject = sourceObject;
            }
            
            bindingTextProperty = sourceProperty;
            UpdateBinding();
        }
                
        /// <summary>
        /// Reads the bound values into the fields without writing them back. With no record
        /// property, the record is cleared so the next read of BindRecordValue looks it up from the
        /// key. The text is cleared, recomputed through the BindTextValue getter and pushed to the
        /// text target. A refresh of the control is queued on the UI task scheduler only once its
        /// handle exists.
        /// </summary>
        public virtual void UpdateBinding()
        {            
            bindValue = GetBindValue(bindingProperty);
            object recordValue = GetBindValue(bindingRecordProperty);
            if (IgnoreBindRecordNullValue)
            {
                if (recordValue != null)
                {
                    bindRecordValue = recordValue;
                }

            }
            else
            {
                bindRecordValue = recordValue;
            }

            if (string.IsNullOrEmpty(bindingRecordProperty))
            {
                BindRecordValue = null;
            }

            bindTextValue = null;
            if (!string.IsNullOrEmpty(bindingTextProperty))
            {
                SetBindTextValue(bindingTextProperty, BindTextValue);                     
            }
            
            if (Control != null && Control.IsHandleCreated)
            {
                FendezoApplication.EnvironmentCore.TaskManager.StartNew(() => {
                    Control.Refresh();
                    }, null, UiSystem.Instance.Factory.GetTaskScheduler());
            }
        }

        /// <summary>
        /// Works in the reverse direction to UpdateBinding: the bound text is looked up as a
        /// record, and that record's Identity becomes the key written back. The text must be a
        /// string or the cast throws. When GetRecordByText finds nothing, the BindRecordValue
        /// getter on the next line falls back to a lookup by the previous key. The written key then
        /// comes from that record, or stays unchanged if none is found.
        /// </summary>
        public void UpdateTextBinding()
        {
            bindTextValue = GetBindTextValue(bindingTextProperty);            
            bindRecordValue = GetRecordByText((string)bindTextValue);
            if (BindRecordValue != null)
            {
                bindValue = ((Orm.OrmEntityRowCore)BindRecordValue).Identity; 
            }
            SetBindValue(bindingProperty, bindValue);            
        }

        public virtual Orm.OrmEntityRowCore GetRecordByText(string text)
        {
            return null;
        }

        /// <summary>
        /// Returns null for a missing binding object, an empty property name, or a property the
        /// object's type does not have.
        /// </summary>
        protected object GetBindValue(string property)
        {
            object value = null;
            if (bindingObject != null && !string.IsNullOrEmpty(property))
            {
                System.Reflection.PropertyInfo pInfo = bindingObject.GetType().GetProperty(property);
                if (pInfo != null)
                {
                    value = pInfo.GetValue(bindingObject, null);
                }
            }
            return value;
        }
        
        private object GetBindTextValue(string property)
        {
            object value = null;
            if (bindingTextObject != null && !string.IsNullOrEmpty(property))
            {
                System.Reflection.PropertyInfo pInfo = bindingTextObject.GetType().GetProperty(property);
                if (pInfo != null)
                {
                    value = pInfo.GetValue(bindingTextObject, null);
                }
            }
            return value;
        }

        public UiAnchorStyle UiAnchorStyle { get; set; }
        public UiDockStyle UiDockStyle { get; set; }

        /// <summary>
        /// ORM rows match by Identity, and two nulls count as a match. Other items are compared
        /// with Equals. Boxed values of different types do not match, so an Identity of int 7 and a
        /// key of long 7 give false.
        /// </summary>
        public virtual bool IsCurrentRow(object item)
        {
            if (item is Orm.OrmEntityRowCore)
            {
                Orm.OrmEntityRowCore orm = item as Orm.OrmEntityRowCore;
                if (orm.Identity == null && bindValue == null)
                {
                    return true;
                }
                if (orm.Identity == null)
                {
                    return false;
                }
                return orm.Identity.Equals(bindValue);
            }
            return item.Equals(bindValue);
        }

        private int gridPlaces;

        public virtual int GridPlaces
        {
            get
            {
                return gridPlaces;
            }
            set
            {
                gridPlaces = value;
            }
        }

        /// <summary>
        /// Metodas panaudojamas tam, kad rastu pickinama asmen0 - kai metamas jo id..
        /// </summary>
        public void InitializeSelectedObject()
        {
            bindRecordValue = GetRecordByKey(bindValue);
            // PickedRow is written too, so the control's record value follows the key.
            PickedRow = bindRecordValue;
        }

        protected virtual string GetTextByPickedRow()
        {
            return "";
        }

        /// <summary>
        /// With isEmptyRowPossible, a null pick clears the record and key and returns before the
        /// text or history change. Without it, a null pick runs the rest of the method, and the key
        /// becomes null through GetSelectedObjectValue. PickedRow is set before the key is derived
        /// because GetSelectedObjectValue reads it back from the control, so with no control the
        /// key is always null. Picked ORM rows are added to History when History exists.
        /// </summary>
        public virtual void LoadSelectedObject(object pickedRow, bool isEmptyRowPossible = false)
        {           
            if (pickedRow == null & isEmptyRowPossible)
            {
                PickedRow = null;
                BindValue = null;
                return;
            }

            PickedRow = pickedRow;
            
            BindValue = GetSelectedObjectValue();

            if (PickedRow != null)
            {
                BindTextValue = GetTextByPickedRow();
            }

            if(History != null && PickedRow != null && PickedRow is Orm.OrmEntityRowCore)
            {
                History.Add((Orm.OrmEntityRowCore)PickedRow);
            }            
        }

        /// <summary>
        /// ORM rows give their Identity, DataRow values give their first column, and any other pick
        /// gives null.
        /// </summary>
        public virtual object GetSelectedObjectValue()
        {
            if (PickedRow != null)
            {
                if (PickedRow is Orm.OrmEntityRowCore)
                {
                    return ((Orm.OrmEntityRowCore)PickedRow).Identity;
                }
                if (PickedRow is System.Data.DataRow)
                {
                    return ((System.Data.DataRow)PickedRow).ItemArray[0];
                }
                
            }
            return null;
        }

        /// <summary>
        /// ORM rows use ToTitle and other objects use ToString. An empty pick gives an empty
        /// string.
        /// </summary>
        public virtual string GetSelectedObjectText()
        {
            if (PickedRow != null)
            {
                if (PickedRow is Orm.OrmEntityRowCore)
                {
                    return ((Orm.OrmEntityRowCore)PickedRow).ToTitle();
                }
                return PickedRow.ToString();
            }
            return "";
        }

        private UiModelBaseListDescriptor listDescriptor;
        public UiModelBaseListDescriptor ListDescriptor
        {
            get
            {
                return listDescriptor;
            }
            protected set
            {
                listDescriptor = value;
            }
        }

        /// <summary>
        /// Raised whenever a list descriptor wired in GetPickerContainer raises LoadSettingsEvent,
        /// passing on that event's sender.
        /// </summary>
        public event EventHandler SetDefaultFilter;

        protected virtual UiModelBaseListDescriptor GetListDescriptor()
        {
            return GetFilteredListDescriptor();
        }

        /// <summary>
        /// Builds the list from GetFilteredListDescriptor directly, while GetListControl goes
        /// through the overridable GetListDescriptor. Both apply the default filter and the
        /// new-record getter, and switch the quick filter off before wiring.
        /// </summary>
        public virtual IUiPickerContainer GetFilteredListControl()
        {
            listDescriptor = GetFilteredListDescriptor();
            if (!string.IsNullOrEmpty(defaultFilter))
            {
                listDescriptor.DefaultFilter = defaultFilter;
                listDescriptor.DefineDefaultFilter();
            }
            listDescriptor.NewRecordGetter = NewRecordGetter;
            listDescriptor.HasQuickFilter = false;
            return GetPickerContainer(listDescriptor);
        }

        /// <summary>
        /// Sets the descriptor up as a picker list and subscribes to its edit-mode and settings
        /// events. Picks from its control are forwarded to the returned container, and the grid
        /// gets a back reference to this picker. The container is sized from the stored listSize,
        /// 670 by 575 unless changed. A null descriptor returns null.
        /// </summary>
        private IUiPickerContainer GetPickerContainer(UiModelBaseListDescriptor listDescriptor)
        {
            if (listDescriptor == null)
            {
                return null;
            }
            listDescriptor.Behaviour = ListBehaviour.Picker;
            listDescriptor.PickerSearchMode = PickerSearchMode;
            listDescriptor.CanCreateNewRecord = CanCreateNewRecord;
            listDescriptor.EditModeStarted += new Action<IUiForm>(EditModeStart);
            listDescriptor.EditModeFinished += new Action<IUiForm>(EditModeFinish);
            listDescriptor.EditModeSaved += new Action<DataChangeEventArgs>(EditModeSave);
            listDescriptor.LoadSettingsEvent += (sender, e) =>
            {
                if (SetDefaultFilter != null)
                {
                    SetDefaultFilter(sender, new EventArgs());
                }
            };
            listDescriptor.Initialize(Factory);
            if (History != null)
            {
                listDescriptor.GridContents.History = History;
            }
            IUiPickerContainer pickerContainer = listDescriptor.GetPickerControl();
            listDescriptor.Control.Pick += delegate (object sender, PickEventArgs e)
            {
                pickerContainer.PerformPick(sender, e);
            };
            listDescriptor.GridContents.PickerModel = this;
            pickerContainer.AutoSize = false;
            pickerContainer.Model = listDescriptor;
            pickerContainer.Size = listSize;
            return pickerContainer;
        }

        public bool IsEditMode
        {
            get
            {
                return currentEditForm != null;
            }
        }

        /// <summary>
        /// Holds the record edit form opened from the list while it is active; IsEditMode reads it.
        /// </summary>
        IUiForm currentEditForm;
        private void EditModeStart(IUiForm form)
        {
            currentEditForm = form;
            control.Refresh();
        }

        /// <summary>
        /// The passed form is not used; the stored form is closed inside the action queued through
        /// UiSystem.StartNew. An action that runs after the field was cleared does nothing.
        /// </summary>
        private void EditModeFinish(IUiForm form)
        {
            UiSystem.StartNew(() => {
            if (currentEditForm != null)
            {
                currentEditForm.UiClose();
                currentEditForm = null;
                control.Refresh();
            }
            });
        }

        /// <summary>
        /// The saved record is fetched by the identity in the event before the queued action runs.
        /// That action makes the record the picked one and performs a pick on the control, and the
        /// edit form is then closed.
        /// </summary>
        private void EditModeSave(DataChangeEventArgs args)
        {
            object record = GetRecordByKey(args.Identity);
            UiSystem.StartNew(() => {
                LoadSelectedObject(record);
                control.PerformPick();            
            });
            EditModeFinish(currentEditForm);
            
        }

        /// <summary>
        /// Does nothing unless an edit form is open; otherwise that form is handed to the main form
        /// as an MDI child.
        /// </summary>
        public void EditModeFormShow()
        {
            if (currentEditForm != null)
            {
                UiSystem.StartNew(() => {
                    UiSystem.MainForm.SetMdiChild(currentEditForm);
                });
            }
        }

        public virtual IUiPickerContainer GetListControl()
        {
            listDescriptor = GetListDescriptor();
            if (!string.IsNullOrEmpty(defaultFilter))
            {
                listDescriptor.DefaultFilter = defaultFilter;
                listDescriptor.DefineDefaultFilter();
            }
            listDescriptor.NewRecordGetter = NewRecordGetter;
            listDescriptor.HasQuickFilter = false;
            IUiPickerContainer c = GetPickerContainer(listDescriptor);            
            return c;
        }

        /// <summary>
        /// Subclasses that feed list data directly must override this, because the base throws.
        /// </summary>
        public virtual System.Collections.IEnumerable GetListData()
        {
            throw new NotImplementedException("GetListData() not implemented");
        }
        
        public bool IsListEmpty { get; set; }

        public virtual IUiControl GetSearchControl()
        {
            return factory.UserInterface.TextBoxes.TextBox;
        }

        public virtual IUiControl GetValueControl()
        {
            return factory.UserInterface.TextBoxes.TextBox;
        }

        /// <summary>
        /// Equal minimum, maximum and actual size, with AutoSize off, fix the button at 16 by 16.
        /// White pixels of the image become transparent.
        /// </summary>
        public virtual IUiControl GetPickerButton()
        {
            IUiBindableControl c = factory.UserInterface.Buttons.PictureButton;
            Size bSize = new Size(16, 16);
            c.AutoSize = false; //kad butu galima pakeisit dydi...
            c.MinimumSize = bSize;
            c.MaximumSize = bSize;
            c.Size = bSize;
            Bitmap b = BitmapResources.PickerDownButton;
            b.MakeTransparent(Color.White);
            c.Image = b;
            return c;
        }

        public virtual IUiControl GetSearchButton()
        {
            return null;
        }

        public virtual IUiControl GetCustomButton()
        {
            return null;
        }

        /// <summary>
        /// QuickFilter Custom atveju - kai norima reiksmes ikeltu rankiniu budu.
        /// </summary>
        public virtual void SearchButtonClick()
        {                                    
        }

        /// <summary>
        /// QuickFilter Custom atveju - kai norima reiksmes ikeltu rankiniu budu.
        /// </summary>
        public virtual void AfterSearchButtonClick()
        {
        }

        public virtual void CustomButtonClick()
        {
        }

        public virtual void SetValueControlValue()
        {            
        }

        public virtual int GetSelectedItemIndex()
        {
            return -1;
        }

        public virtual IUiControl GetEditContainerControl()
        {
            return null;
        }

        private bool mustSearchBySearchValue = true;

        public bool MustSearchBySearchValue {
            get {
                return mustSearchBySearchValue;
            }
            set {
                mustSearchBySearchValue = value;
            }
        }

        /// <summary>
        /// Unlike the picker button, this image uses red as the transparent colour.
        /// </summary>
        public virtual IUiControl GetEditButton()
        {
            IUiBindableControl c = factory.UserInterface.Buttons.PictureButton;
            Bitmap b = BitmapResources.EditRecord;
            b.MakeTransparent(Color.Red);
            c.Image = b;
            return c;
        }

        bool hasEditButton;
        public bool HasEditButton
        {
            get
            {
                return hasEditButton;
            }

            set
            {
                hasEditButton = value;
            }
        }

        bool canCreateNewRecord;
        public bool CanCreateNewRecord
        {
            get
            {
                return canCreateNewRecord;
            }

            set
            {
                canCreateNewRecord = value;
            }
        }

        bool alwaysShowFullList;
        public bool AlwaysShowFullList
        {
            get
            {
                return alwaysShowFullList;
            }

            set
            {
                alwaysShowFullList = value;
            }
        }

        public virtual bool SkipShowList { get;  set; }

        public virtual bool IgnoreListShow { get;  set; }
    }
}
