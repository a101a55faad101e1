/*
 * Holds a key, a caption and up to three controls (edit, view and caption), and passes layout,
 * state and binding settings on to them. The labelled constructor takes separate edit and view
 * controls; the single-control constructor uses one control for both. Value, MaxLength and
 * WriteBinding go through Control, which is the switching control a layout sets, or else the edit
 * control when it is bindable. The binding calls also reach a distinct bindable view control. When
 * a bindable edit or view control changes its value, ValueChanged is raised with this model
 * control as the sender.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// One labelled value of a UI model: a caption control and the controls that edit and show
    /// the value. A control made from a single control (a button, a grid, ...) has no caption and
    /// no separate view. Binding and value go to the bindable control, which binds by itself.
    /// </summary>
    public class UiModelControl : IUiModelControl
    {
        /// <summary>
        /// Not readonly, because Initialize can replace the factory given to the constructor.
        /// </summary>
        private Factory factory;
        private readonly string key;
        private string caption;
        private readonly IUiControl editControl;
        private readonly IUiControl viewControl;
        private readonly IUiControl captionControl;
        private readonly bool isSingleControl;
        /// <summary>
        /// Starts as whether a caption control was given and can be changed through HasCaption. A
        /// single control still reports no caption.
        /// </summary>
        private bool hasCaption;
        /// <summary>
        /// Defaults to one place, so a labelled control with a caption takes two cells by default.
        /// </summary>
        private int gridPlaces = 1;
        /// <summary>
        /// Anchor and dock start at their enum defaults and reach the controls only when their
        /// setters run.
        /// </summary>
        private UiAnchorStyle uiAnchorStyle;
        private UiDockStyle uiDockStyle;
        private bool visible = true;
        private string toolTipText;
        private bool isEditMode;
        private object bindingObject;
        private string bindingProperty;

        public UiModelControl(Factory factory, string name, string caption, IUiControl editControl, IUiControl viewControl, IUiControl captionControl)
        {
            this.factory = factory;
            this.key = name;
            this.editControl = editControl;
            this.viewControl = viewControl;
            this.captionControl = captionControl;
            this.hasCaption = captionControl != null;
            // Goes through the Caption property rather than the field, so the caption control also
            // gets the text.
            this.Caption = caption;
            this.AttachValueChanged(editControl);
            // When the view and edit controls are the same object, attaching it a second time
            // would raise ValueChanged twice for each change.
            if (viewControl != editControl)
            {
                this.AttachValueChanged(viewControl);
            }
        }

        /// <summary>
        /// Wraps a single control that is shown as it is.
        /// </summary>
        public UiModelControl(Factory factory, IUiControl control)
        {
            this.factory = factory;
            // A null control gives a null key. AttachValueChanged then does nothing, because the
            // as-cast yields null.
            this.key = control != null ? control.Name : null;
            this.editControl = control;
            this.viewControl = control;
            // This flag makes HasCaption false, makes SingleControl return the control, and makes
            // GetControl ignore BindableEditControl.
            this.isSingleControl = true;
            this.AttachValueChanged(control);
        }

        private void AttachValueChanged(IUiControl control)
        {
            IUiBindableControl bindable = control as IUiBindableControl;
            if (bindable != null)
            {
                // The sender is dropped, so listeners of ValueChanged always see this model
                // control as the sender, whichever control changed.
                bindable.ValueChangedEvent += sender => this.OnValueChange();
            }
        }

        public Factory Factory
        {
            get { return this.factory; }
        }

        public void Initialize(Factory factory)
        {
            this.factory = factory;
        }

        public string Key
        {
            get { return this.key; }
        }

        public string Caption
        {
            get { return this.caption; }
            set
            {
                this.caption = value;
                if (this.captionControl != null)
                {
                    this.captionControl.Text = value;
                }
            }
        }

        public IUiControl CaptionControl
        {
            get { return this.captionControl; }
        }

        public bool HasCaption
        {
            // For example, a single control whose HasCaption was set to true still reads false
            // here.
            get { return this.hasCaption && !this.isSingleControl; }
            set { this.hasCaption = value; }
        }

        public bool IsValueCaption { get; set; }

        public bool IsCaptionInFirstColumn { get; set; }

        public IUiControl Edit
        {
            get { return this.editControl; }
        }

        public IUiControl View
        {
            get { return this.viewControl; }
        }

        public bool IsSingleControl
        {
            get { return this.isSingleControl; }
        }

        public IUiControl SingleControl
        {
            get { return this.isSingleControl ? this.editControl : null; }
        }

        /// <summary>
        /// Set by a layout that shows the edit and view controls through one switching control.
        /// </summary>
        public IUiBindableEditControl BindableEditControl { get; set; }

        /// <summary>
        /// The control that holds the value: the switching control when there is one, else the
        /// edit control when it is bindable.
        /// </summary>
        public IUiBindableControl Control
        {
            get
            {
                // A switching control set by a layout wins over the edit control, even when the
                // edit control is itself bindable.
                if (this.BindableEditControl != null)
                {
                    return this.BindableEditControl;
                }
                return this.editControl as IUiBindableControl;
            }
        }

        public virtual IUiControl GetControl()
        {
            // A single control is always returned as it is, even if BindableEditControl has been
            // set.
            if (!this.isSingleControl && this.BindableEditControl != null)
            {
                return this.BindableEditControl;
            }
            return this.editControl;
        }

        public int GridPlaces
        {
            get { return this.gridPlaces; }
            set { this.gridPlaces = value; }
        }

        /// <summary>
        /// Cells the member takes in a layout row: its grid places, and one more for a caption.
        /// </summary>
        public int ColumnCells
        {
            // For example, two grid places with a caption give three cells; without a caption they
            // give two.
            get { return this.HasCaption ? this.gridPlaces + 1 : this.gridPlaces; }
        }

        public bool Resizable { get; set; }

        public UiAnchorStyle UiAnchorStyle
        {
            get { return this.uiAnchorStyle; }
            set
            {
                this.uiAnchorStyle = value;
                // The value is stored first, so the getter returns it even when there are no
                // controls to take it.
                this.ForEachControl(c => c.UiAnchorStyle = value);
            }
        }

        public UiDockStyle UiDockStyle
        {
            get { return this.uiDockStyle; }
            set
            {
                this.uiDockStyle = value;
                this.ForEachControl(c => c.UiDockStyle = value);
            }
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                this.ForEachControl(c => c.Visible = value);
                // ForEachControl does not reach the caption control, so only Visible sets it here.
                // Anchor, dock, edit mode and tooltip leave the caption control unchanged.
                if (this.captionControl != null)
                {
                    this.captionControl.Visible = value;
                }
            }
        }

        /// <summary>
        /// Set on the controls themselves, so a control can be edited in a form that only shows
        /// its data.
        /// </summary>
        public bool IsEditMode
        {
            get { return this.isEditMode; }
            set
            {
                this.isEditMode = value;
                this.ForEachControl(c => c.IsEditMode = value);
            }
        }

        public string ToolTipText
        {
            get { return this.toolTipText; }
            set
            {
                this.toolTipText = value;
                this.ForEachControl(c => c.ToolTipText = value);
            }
        }

        public int Width
        {
            // Reads the size from the shown control only. The setter writes the same size to every
            // control and keeps no value of its own.
            get { return this.GetControl().Width; }
            set { this.ForEachControl(c => c.Width = value); }
        }

        public int Height
        {
            get { return this.GetControl().Height; }
            set { this.ForEachControl(c => c.Height = value); }
        }

        public int MaxLength
        {
            // Gives 0 when there is no bindable control, and the setter then does nothing.
            get { return this.Control != null ? this.Control.MaxLength : 0; }
            set
            {
                if (this.Control != null)
                {
                    this.Control.MaxLength = value;
                }
            }
        }

        /// <summary>
        /// Applies to the shown control, the edit control and a distinct view control.
        /// </summary>
        private void ForEachControl(Action<IUiControl> action)
        {
            // Checking against the shown control means each object is acted on only once. With a
            // switching control S and distinct edit and view controls, the action runs on S, then
            // the edit control, then the view. For a single control it runs just once.
            IUiControl shown = this.GetControl();
            if (shown != null)
            {
                action(shown);
            }
            if (this.editControl != null && this.editControl != shown)
            {
                action(this.editControl);
            }
            if (this.viewControl != null && this.viewControl != shown && this.viewControl != this.editControl)
            {
                action(this.viewControl);
            }
        }

        public object Value
        {
            // Gives null when neither a switching control nor a bindable edit control exists, and
            // setting the value then does nothing.
            get { return this.Control != null ? this.Control.BindValue : null; }
            set
            {
                if (this.Control != null)
                {
                    this.Control.BindValue = value;
                }
            }
        }

        public event ValueChangedDelegate ValueChanged;

        public void OnValueChange()
        {
            if (this.ValueChanged != null)
            {
                // Raised both for changes from the controls and for direct calls to OnValueChange.
                this.ValueChanged(this);
            }
        }

        #region IBindable

        public object BindValue
        {
            // The same value as Value, so reading and writing through the binding interface goes
            // through Control.
            get { return this.Value; }
            set { this.Value = value; }
        }

        /// <summary>
        /// Read only by ResetBinding, to turn a new data source into the object that is bound.
        /// </summary>
        public Func<object, object> BindingObjectGetter { get; set; }

        public object BindingObject
        {
            get { return this.bindingObject; }
        }

        public string BindingProperty
        {
            get { return this.bindingProperty; }
        }

        /// <summary>
        /// Binds the value controls to sourceProperty of sourceObject.
        /// </summary>
        public void SetBinding(object sourceObject, string sourceProperty)
        {
            this.bindingObject = sourceObject;
            this.bindingProperty = sourceProperty;
            this.ForEachBindable(b => b.SetBinding(sourceObject, sourceProperty));
        }

        /// <summary>
        /// Points the binding at a new data source, taken through BindingObjectGetter when it is
        /// set.
        /// </summary>
        public void ResetBinding(object dataSource = null)
        {
            // A null argument keeps the current binding object, so the controls are only reset to
            // the source they already have.
            if (dataSource != null)
            {
                this.bindingObject = this.BindingObjectGetter != null ? this.BindingObjectGetter(dataSource) : dataSource;
            }
            // Copied into a local so that the lambda passes the same source to every bindable
            // control.
            object source = this.bindingObject;
            this.ForEachBindable(b => b.ResetBinding(source));
        }

        public void UpdateBinding()
        {
            // Reaches the same controls as SetBinding: the value control and a distinct bindable
            // view.
            this.ForEachBindable(b => b.UpdateBinding());
        }

        public void WriteBinding()
        {
            // Only the value control writes back to the source; the view control is left out.
            IUiBindableControl control = this.Control;
            if (control != null)
            {
                control.WriteBinding();
            }
        }

        private void ForEachBindable(Action<IBindable> action)
        {
            IBindable shown = this.Control;
            if (shown != null)
            {
                action(shown);
            }
            // A view control is bound only when it is bindable and is not the value control. For
            // example, when the edit and view controls are the same bindable object, it is bound
            // once.
            IBindable view = this.viewControl as IBindable;
            if (view != null && view != shown)
            {
                action(view);
            }
        }

        #endregion
    }
}
