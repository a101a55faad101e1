namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Common state of the layout elements of a UI model: the factory they build with, the cells
    /// they take in a table row, and how their control is anchored, docked and shown.
    /// </summary>
    public abstract class UiModelElement : IUiModelElement
    {
        private Factory factory;
        private int gridPlaces = 1;
        private bool visible = true;
        private IUiControl control;

        public Factory Factory
        {
            get { return this.factory; }
        }

        public virtual void Initialize(Factory factory)
        {
            this.factory = factory;
        }

        public int GridPlaces
        {
            get { return this.gridPlaces; }
            set { this.gridPlaces = value; }
        }

        public UiAnchorStyle UiAnchorStyle { get; set; }

        public UiDockStyle UiDockStyle { get; set; }

        /// <summary>
        /// The control built by the last GetControl call, or null before it.
        /// </summary>
        public IUiControl Control
        {
            get { return this.control; }
        }

        public bool Visible
        {
            get { return this.visible; }
            set
            {
                this.visible = value;
                if (this.control != null)
                {
                    this.control.Visible = value;
                }
            }
        }

        /// <summary>
        /// Builds a new control and gives it this element's anchor, dock and visibility.
        /// </summary>
        public virtual IUiControl GetControl()
        {
            return this.Apply(this.CreateControl());
        }

        protected IUiControl Apply(IUiControl created)
        {
            this.control = created;
            if (created != null)
            {
                created.UiAnchorStyle = this.UiAnchorStyle;
                created.UiDockStyle = this.UiDockStyle;
                created.Visible = this.visible;
            }
            return created;
        }

        protected abstract IUiControl CreateControl();

        /// <summary>
        /// The control that stands for a member: a control is itself, an element builds its own.
        /// </summary>
        protected static IUiControl ControlOf(IUiModelMember member)
        {
            IUiControl control = member as IUiControl;
            if (control != null)
            {
                return control;
            }
            IUiModelElement element = member as IUiModelElement;
            return element != null ? element.GetControl() : null;
        }
    }
}
