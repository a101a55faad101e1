using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A UI model that places a list of ready controls in one container: a panel here, a form in
    /// UiModelForm. InitializeComponent, run from Initialize, is where a derived model fills
    /// UiControls; GetControl builds the container and adds them in order.
    /// </summary>
    public class UiModelControlsContainer : IUiModelControlsContainer, IDisposable
    {
        private Factory factory;
        private readonly List<IUiControl> uiControls = new List<IUiControl>();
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
            this.InitializeComponent();
        }

        protected virtual void InitializeComponent()
        {
        }

        /// <summary>
        /// Set while initializing to stop a derived model from adding its controls.
        /// </summary>
        protected bool IsInitializeCanceled { get; set; }

        public virtual string Text { get; set; }

        public List<IUiControl> UiControls
        {
            get { return this.uiControls; }
        }

        public int GridPlaces
        {
            get { return this.gridPlaces; }
            set { this.gridPlaces = value; }
        }

        public UiAnchorStyle UiAnchorStyle { get; set; }

        public UiDockStyle UiDockStyle { get; set; }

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
        /// The control built by the last GetControl call, or null before it.
        /// </summary>
        public IUiControl Control
        {
            get { return this.control; }
        }

        protected virtual IUiContainer CreateControl()
        {
            return this.factory.UserInterface.Containers.Panel;
        }

        /// <summary>
        /// Builds a new container holding UiControls, with this model's anchor, dock and text.
        /// </summary>
        public virtual IUiControl GetControl()
        {
            IUiContainer container = this.CreateControl();
            container.UiAnchorStyle = this.UiAnchorStyle;
            container.UiDockStyle = this.UiDockStyle;
            if (this.Text != null)
            {
                container.Text = this.Text;
            }
            foreach (IUiControl item in this.uiControls)
            {
                container.AddControl(item);
            }
            this.control = container;
            return container;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
