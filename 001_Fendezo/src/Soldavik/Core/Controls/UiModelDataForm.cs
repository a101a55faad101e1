/*
 * Base for forms that show one data row through a controller. The form has a data panel wrapping
 * the descriptor's data container, a bottom commands panel wrapping a commands container, and an
 * optional status panel. InitializeComponent builds these parts in a fixed order, because each
 * later part reads the earlier ones. Initialize binds the controller, optionally locks its data
 * source, wires printing and adds the parts to the form. AdjustLayout reapplies the layout before
 * and after each layout update and when the control is fetched, and Close releases the lock that
 * Initialize took.
 */
using System;
using System.Drawing;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Reports;
using Fendezo.Soldavik.Core.Parameters;

namespace Fendezo.Soldavik.Core.Controls
{
	public abstract class UiModelDataForm : UiModelForm
    {
        private IUiContainer commandsContainer;

        private IUiContainer commandsPanel;

        private IUiContainer statusPanel;

        private IUiModelController controller;

        private IUiContainer dataContainer;

        private IUiControl dataPanel;

        private IUiModelDescriptor dataDescriptor;

        /// <summary>
        /// SetCommandsAlignment has no case for TopCenter, so by default the commands container
        /// docks at the top of the commands panel.
        /// </summary>
        private ContentAlignment commandsAlignment = ContentAlignment.TopCenter;

        /// <summary>
        /// When true, SetCommandsAlignment leaves the commands container's dock and position
        /// unchanged.
        /// </summary>
        private bool ignoreCommandsAlignment;
        private bool showEditModeOnLoad;

        public UiModelDataForm() : base()
        {
            // False makes the data container fill the data panel instead of growing to its content
            // height.
            AutoScrollDataPanel = false;
        }

        public bool ShowEditModeOnLoad
        {
            get
            {
                return showEditModeOnLoad;
            }
            set
            {
                showEditModeOnLoad = value;
            }
        }

        public ContentAlignment CommandsAlignment
        {
            get
            {
                return this.commandsAlignment;
            }
            set
            {
                this.commandsAlignment = value;
            }
        }

        public bool IgnoreCommandsAlignment
        {
            get
            {
                return ignoreCommandsAlignment;
            }
            set
            {
                ignoreCommandsAlignment = value;
            }
        }

        public IUiContainer CommandsPanel
        {
            get
            {
                return this.commandsPanel;
            }
        }

        public IUiContainer CommandsContainer
        {
            get
            {
                return this.commandsContainer;
            }
        }

        /// <summary>
        /// Valdiklis. 
        /// </summary>
        public IUiModelController Controller
        {
            get
            {
                return this.controller;
            }

            protected set
            {
                controller = value;
            }
        }

        public IUiContainer DataContainer
        {
            get
            {
                return this.dataContainer;
            }
        }

        /// <summary>
        /// Būsenos panelė
        /// </summary>
        public IUiContainer StatusPanel
        {
            get
            {
                return this.statusPanel;
            }
        }


        public IUiControl DataPanel
        {
            get
            {
                return this.dataPanel;
            }
        }

        public IUiModelDescriptor DataDescriptor
        {
            get { return dataDescriptor; }
            set { dataDescriptor = value; }
        }

        /// <summary>
        /// Null until a controller is set; after that it is the row the controller edits.
        /// </summary>
        public IOrmDataRow DataSource
        {
            get
            {
                if (controller == null)
                    return null;
                else
                    return controller.OrmDataRow;
            }
        }


        /// <summary>
        /// Read both in Initialize and in Close, so it must keep the same value between them for
        /// the lock and the unlock to pair up.
        /// </summary>
        private bool lockDataSource;

        public bool LockDataSource
        {
            get
            {
                return lockDataSource;
            }
            set
            {
                lockDataSource = value;
            }
        }

        /// <inheritdoc />
        protected override IUiContainer CreateControl()
        {
            // The client size is taken from the data panel width and the commands container's
            // bottom edge plus an 11 pixel margin, and only when both parts exist.
            var existingForm = (IUiForm) base.CreateControl();

            if (DataPanel != null && CommandsContainer != null)
                existingForm.ClientSize =
                    new Size(DataPanel.Width, CommandsContainer.Bottom + 11);

            existingForm.Text = Text;
            // The controller gets a reference to the form being shown.
            if (Controller != null)
                Controller.UiForm = existingForm;
            return existingForm;
        }

        /// <inheritdoc />
        protected override bool IsChanged {
            // Delegates to the row's data engine: it reports false when there is no row or no
            // engine, and it expects the row to be an OrmEntityRowCore because of the direct
            // casts.
            get {
                if (DataSource != null)
                    if (((OrmEntityRowCore)DataSource).DataEngine != null)
                        if (((OrmEntityRowCore)DataSource).DataEngine.IsChanged)
                            return true;

                return false;
            }
            // Setting the value does nothing when there is no row or no engine.
            set {
                if (DataSource != null)
                {
                    if (((OrmEntityRowCore)DataSource).DataEngine != null)
                        ((OrmEntityRowCore)DataSource).DataEngine.IsChanged = value;
                }
            }
        }

        /// <summary>
        /// Gražina formą kaip grafinį elementą pagal duotą kontrolerį.
        /// </summary>
        /// <param name="controller">Kontroleris.</param>
        /// <returns>Gražinami BDE grafiniai duomenys apie konkrečią formą, kurių pagrindu
        /// galima sukurti grafinę formos instaciją.</returns>
        public object GetActiveXContainer(IUiModelController controller, string controlParameters = "")
        {
            return GetActiveXContainer(() => Initialize(controller), controlParameters);
        }

        /// <summary>
        /// Parameters are parsed before the initializer runs, so it can already read
        /// ControlParameters. ActiveX mode is set before the control is built, and a null
        /// initializer is skipped.
        /// </summary>
        public object GetActiveXContainer(Action initializeFunc, string controlParameters = "")
        {
            ControlParameters = ParametersDictionary.FromString(controlParameters);
            initializeFunc?.Invoke();
            IsActiveXMode = true;
            return GetControl();
        }

        /// <summary>
        /// Returns null here; Initialize(Factory, ...) passes the result to Initialize, which
        /// dereferences it, so forms using that overload override this to supply a controller.
        /// </summary>
        protected virtual IUiModelController GetController(Factory factory, OrmEntityRowCore dataSource)
        {
            return null;
        }

        public void Initialize(Factory factory, OrmEntityRowCore dataSource)
        {
            IUiModelController controller = GetController(factory, dataSource);
            Initialize(controller, false);
        }

        /// <summary>
        /// When isFromBase is true the base form initialization is not run again and only the
        /// controls are added; controls are added only if that initialization was not cancelled.
        /// </summary>
        public virtual void Initialize(IUiModelController controller, bool isFromBase = false)
        {
            this.controller = controller;
            // The lock taken here is released in Close.
            if (lockDataSource)
                this.controller.LockDataSource();
            // Print requests from the form are forwarded to the controller given to this call.
            PrintEvent += delegate
            {
                controller.Print();
            };
            if (!isFromBase)
                base.Initialize(controller.Factory);
            if (!IsInitializeCanceled)
                AddControls();
        }

        protected virtual void AddControls()
        {
            // The data panel is added before the commands panel; the status panel is docked at the
            // bottom and added only when a subclass supplies one.
            UiControls.Add(dataPanel);
            UiControls.Add(commandsPanel);
            if (statusPanel != null)
            {
                statusPanel.UiDockStyle = UiDockStyle.Bottom;
                UiControls.Add(statusPanel);
            }
        }

        /// <summary>
        /// Order matters here. The data panel wraps DataContainer, and the commands panel wraps the
        /// commands container and reads its height, so each must exist before the panel that uses
        /// it. Because the data container comes from GetDataDescriptor, this step also sets
        /// DataDescriptor.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            this.dataContainer = GetDataContainer();

            if (this.dataContainer != null)
            {
                this.dataContainer.UiAnchorStyle = UiAnchorStyle.Top | UiAnchorStyle.Left | UiAnchorStyle.Right;
            }

            this.dataPanel = GetDataPanel();
            this.commandsContainer = GetCommandsContainer();
            this.commandsPanel = GetCommandsPanel();
            this.statusPanel = GetStatusPanel();
        }

        /// <summary>
        /// The panel height is the container's height plus 11 pixels, so a 30 high container gives
        /// a 41 high panel; it relies on commandsContainer having been created already.
        /// </summary>
        protected virtual IUiContainer GetCommandsPanel()
        {
            IUiContainer commandsPanel = Factory.UserInterface.Containers.CommandsPanel;
            commandsPanel.UiDockStyle = UiDockStyle.Bottom;
            commandsPanel.AutoSize = false;
            commandsPanel.Height = CommandsContainer.Height + 11;
            commandsPanel.UiPadding = new UiPadding(5);

            commandsContainer.UiDockStyle = UiDockStyle.Top;
            commandsContainer.UiAnchorStyle = UiAnchorStyle.Top;

            commandsPanel.UiControls.Add(commandsContainer);
            commandsPanel.Initialize();
            return commandsPanel;
        }

        /// <summary>
        /// Grąžina antraštės tekstą.
        /// </summary>
        protected override string GetCaption()
        {
            // A non-blank additional caption is trimmed and appended after a dash, so base Form
            // and title ' A1 ' give 'Form - A1'; a row that is not an OrmEntityRowCore keeps the
            // base caption.
            string caption = base.GetCaption();
            if (controller != null)
                if (controller.OrmDataRow != null)
                {
                    OrmEntityRowCore row = controller.OrmDataRow as OrmEntityRowCore;
                    if (row != null)
                    {
                        string additionalCaption = GetAdditionalCaption(row);
                        if (!string.IsNullOrWhiteSpace(additionalCaption))
                            caption = string.Format("{0} - {1}", caption, additionalCaption.Trim());
                    }
                }
            return caption;
        }

        /// <summary>
        /// Užpildo papildomą antraštę, kuri formuojama antrašte nusakant elemento tesktą pagal OrmDataRow ToTitle metodą.
        /// </summary>
        /// <param name="dataSource">Duomenų šaltinis.</param>
        /// <returns>Gražinama elemento tekstinė išraiška.</returns>
        protected virtual string GetAdditionalCaption(OrmEntityRowCore dataSource)
        {
            return dataSource.ToTitle();
        }

        /// <summary>
        /// Starts at zero size; AdjustLayout later resizes it to its preferred size.
        /// </summary>
        protected virtual IUiContainer GetCommandsContainer()
        {
            IUiInputContainer commandsContainer = Factory.UserInterface.Containers.InputContainer;
            commandsContainer.UiDockStyle = UiDockStyle.None;
            commandsContainer.UiAnchorStyle = UiAnchorStyle.Top | UiAnchorStyle.Left;
            commandsContainer.Size = new Size(0, 0);
            return commandsContainer;
        }

        /// <summary>
        /// Has the side effect of storing the descriptor in DataDescriptor; an override that builds
        /// its container another way leaves DataDescriptor unset unless it sets it itself.
        /// </summary>
        protected virtual IUiContainer GetDataContainer()
        {
            dataDescriptor = GetDataDescriptor();
            return dataDescriptor.GetControl() as IUiContainer;
        }


        protected abstract IUiModelDescriptor GetDataDescriptor();

        /// <summary>
        /// Wraps DataContainer, so it must run after GetDataContainer.
        /// </summary>
        protected virtual IUiControl GetDataPanel()
        {
            IUiContainer dataControl = Factory.UserInterface.Containers.DataPanel;
            dataControl.UiControls.Add(DataContainer);
            dataControl.Initialize();
            return dataControl;
        }

        protected virtual IUiContainer GetStatusPanel()
        {
            return null;
        }

        /// <inheritdoc />
        public override void BeforeUpdateLayout()
        {
            AdjustLayout();

        }

        /// <summary>
        /// Reapplies the fixed docking: the data panel fills, and the commands panel sits at the
        /// bottom with 5 pixel padding. The commands container is sized to its preferred size
        /// before alignment, because centring reads that size.
        /// </summary>
        private void AdjustLayout()
        {
            if (DataPanel != null)
            {
                DataPanel.UiDockStyle = UiDockStyle.Fill;
            }

            if (CommandsPanel != null)
            {
                CommandsPanel.UiDockStyle = UiDockStyle.Bottom;
                CommandsPanel.AutoSize = false;
                CommandsPanel.UiPadding = new UiPadding(5);
            }

            if (CommandsContainer != null)
            {
                CommandsContainer.AutoSize = false;
                CommandsContainer.Size = CommandsContainer.GetPreferredSize(new Size(0, 0));
                SetCommandsAlignment();
            }

            AdjustDataContainerLayout();
        }

        /// <inheritdoc />
        public override void AfterUpdateLayout()
        {
            AdjustLayout();
        }

        public override IUiControl GetControl()
        {
            IUiForm form = (IUiForm) base.GetControl();

            AdjustLayout();
            return form;
        }

        /// <summary>
        /// Nustato, ar reikia įjungti scrollą ant duomenų panelės.
        /// </summary>
        public bool AutoScrollDataPanel { get; set; }

        /// <summary>
        /// With AutoScrollDataPanel set, the container sizes to its content and docks at the top
        /// inside the auto-scrolling data panel; otherwise it fills the panel. Padding is 11 pixels
        /// either way.
        /// </summary>
        protected virtual void AdjustDataContainerLayout()
        {
            if (DataContainer == null)
            {
                return;
            }

            if (AutoScrollDataPanel)
            {
                DataContainer.AutoSize = true;
                DataContainer.UiDockStyle = UiDockStyle.Top;
            }
            else
            {
                DataContainer.UiDockStyle = UiDockStyle.Fill;
            }

            DataContainer.UiPadding = new UiPadding(11);
            
            var dataPanel = DataPanel as IUiContainer; 
            if (dataPanel != null)
            {
                dataPanel.AutoScroll = true;
            }
        }

        /// <summary>
        /// BottomLeft and BottomRight dock the container to that side. BottomCenter keeps its Y and
        /// places it at half the panel width minus half its preferred width, with integer division:
        /// panel 400 and width 150 give x = 125. Every other alignment docks it at the top.
        /// </summary>
        private void SetCommandsAlignment()
        {
            if (ignoreCommandsAlignment)
            {
                return;
            }
            Size preferredSize;
            switch (commandsAlignment)
            {
                case ContentAlignment.BottomLeft:
                    CommandsContainer.UiDockStyle = UiDockStyle.Left;
                    break;
                case ContentAlignment.BottomCenter:
                    preferredSize = CommandsContainer.GetPreferredSize(new Size(0, 0));
                    CommandsContainer.UiAnchorStyle = UiAnchorStyle.Top | UiAnchorStyle.Left;
                    CommandsContainer.Location = new Point(CommandsPanel.Width/2 - preferredSize.Width/2, CommandsContainer.Location.Y);
                    CommandsContainer.UiAnchorStyle = UiAnchorStyle.Top;
                    break;
                case ContentAlignment.BottomRight:
                    CommandsContainer.UiDockStyle = UiDockStyle.Right;
                    break;
                default:
                    CommandsContainer.UiDockStyle = UiDockStyle.Top;
                    CommandsContainer.UiAnchorStyle = UiAnchorStyle.Bottom | UiAnchorStyle.Right;
                    break;
            }
        }

        /// <inheritdoc />
        public override void Close()
        {
            // Unlocks only when the flag is set, matching the lock taken in Initialize; this needs
            // a controller to be present.
            if (lockDataSource)
                controller.UnlockDataSource();
            base.Close();
        }
    }
}
