/*
 * Shows a record as a preview inside a web browser container, with a toolbar of picture buttons
 * for editing, printing and refreshing it. InitializeComponent sets up PreviewContainerControl
 * lazily and then reads it, which builds a PreviewContainer around GetWebPreviewContainer. The
 * browser container's fill action calls CreatePreviewControl, which builds the toolbar and asks
 * the getPreviewContainer delegate for the body, passing DataSource. EditRecord asks
 * getEditContainer for an edit form and docks it over the preview. CloseItemEdit removes that
 * form, copies the identity of a newly saved record, reloads DataSource and can refresh the web
 * content. Both delegates are called without null checks, so they must be set before the preview
 * is built or the edit button is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Messaging;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls.UiModel.UiModelControls
{
    /// <summary>
    /// Basic class to preview document with support for editing.
    /// Document is previewed as HTML in a web browser control.
    /// Default web browser control is UiModelWebBrowserContainer.
    /// </summary>
    public class UiModelPreviewWithEditContainerCore : UiModelContainer
    {
        #region declarations
        /// <summary>
        /// Rebuilt on each GetPreviewControl call; CloseItemEdit removes the edit form from this
        /// container's control.
        /// </summary>
        private PreviewContainer previewContainer;
        private Lazy<IUiControl> previewContainerControl;
        /// <summary>
        /// Non-null only while an edit form is open; printing is skipped in that state.
        /// </summary>
        protected UiModelSimpleEditForm editForm;
        private OrmEntityRowCore dataSource;
        private bool recreatePreviewAfterEdit;
        private Func<Factory, object, IUiControl> getPreviewContainer;
        private Func<Rectangle, object, UiModelSimpleEditForm> getEditContainer;
        private Func<string> getInformationText;
        private Func<Factory, IUiControl> additionalTopLeftControls;
        /// <summary>
        /// Set by GetWebPreviewContainer; while it is null, UpdatePreviewWebControlContainer does
        /// nothing.
        /// </summary>
        protected IUiWebBrowserContainer webControl;
        #endregion
        protected UiModelWebBrowserContainer webBrowserPreview;


        /// <summary>
        /// Every constructor chains to the three-argument one, passing null for whatever it does
        /// not receive.
        /// </summary>
        public UiModelPreviewWithEditContainerCore():this(null)
        {                    
        }

        public UiModelPreviewWithEditContainerCore(OrmEntityRowCore source):this(source, null)
        {
        }

        public UiModelPreviewWithEditContainerCore(OrmEntityRowCore source, Func<Factory, object, IUiControl> getPreviewContainer):this(source, getPreviewContainer, null)
        {            
        }

        public UiModelPreviewWithEditContainerCore(OrmEntityRowCore source, Func<Factory, object, IUiControl> getPreviewContainer, Func<Rectangle, object, UiModelSimpleEditForm> getEditContainer)
        {            
            DataSource = source;            
            GetPreviewContainer = getPreviewContainer;
            GetEditContainer = getEditContainer;
            IsEditFormScrollable = true;
        }

        public OrmEntityRowCore DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
            }
        }

        /// <summary>
        /// The value always comes from the GetInformationText delegate, or is empty without one;
        /// the setter throws any value away.
        /// </summary>
        public string InformationText
        {
            get
            {
                if (getInformationText == null) return "";
                return getInformationText();
            }
            set { }
        }
        
        /// <summary>
        /// Also controls whether AddSendButton is called.
        /// </summary>
        private bool allowPrinting = true;
        public bool AllowPrinting
        {
            get
            {
                return allowPrinting;
            }
            set
            {
                allowPrinting = value;
            }
        }

        private bool allowRefresh = true;
        public bool AllowRefresh
        {
            get
            {
                return allowRefresh;
            }
            set
            {
                allowRefresh = value;
            }
        }       
        
        /// <summary>
        /// Specifies if preview container must be recreated
        /// after editing form is closed.
        /// Recreating process can be time consuming and
        /// is not needed in many cases. For example,
        /// a special control uses binding to DataSource Set(),
        /// so recreation is not needed in this case.
        /// </summary>
        public bool RecreatePreviewAfterEdit
        {
            get 
            { 
                return recreatePreviewAfterEdit; 
            }
            set 
            { 
                recreatePreviewAfterEdit = value; 
            }
        }

        /// <summary>
        /// This is a control which will be used as
        /// root to display all other controls for
        /// editing and presenting data.
        /// </summary>
        public IUiControl PreviewContainerControl
        {
            get { return previewContainerControl.Value; }
        }

        public Func<Factory, object, IUiControl> GetPreviewContainer
        {
            get { return getPreviewContainer; }
            set { getPreviewContainer = value; }
        }

        public Func<Rectangle, object, UiModelSimpleEditForm> GetEditContainer
        {
            get
            { return getEditContainer; }
            set
            { getEditContainer = value; }
        }

        
        public Func<string> GetInformationText
        {
            get
            {
                return getInformationText;
            }
            set
            {
                getInformationText = value;
            }
        }

        /// <summary>
        /// Using this delegate it is possible
        /// to add additional control to top left corner
        /// of preview container (default is picture box).
        /// </summary>
        public Func<Factory, IUiControl> AdditionalTopLeftControls
        {
            get
            {
                return additionalTopLeftControls;
            }
            set
            {
                additionalTopLeftControls = value;
            }
        }

        public event EventHandler EditModeStarted;
        public event CancelEventHandler EditButtonAllowed;
        public event CancelEventHandler EditModeAllowed;

        /// <summary>
        /// The Lazy must exist before PreviewContainerControl is read; passing it to the group
        /// forces the preview to be built at this point.
        /// </summary>
        protected override void InitializeComponent()
        {
            InitializeControls();                                    
            base.InitializeComponent();
            UiControls.Add(new UiModelGroupCustom(this.PreviewContainerControl) {Resizable = true });
        }

        private void InitializeControls()
        {
            previewContainerControl = new Lazy<IUiControl>(()=>
            {
                return GetPreviewControl();
            });
        }

        /// <summary>
        /// Passes GetWebPreviewContainer as a factory, so an override in a derived class decides
        /// what the preview holds.
        /// </summary>
        private IUiControl GetPreviewControl()
        {   
            //preview should be in WEB browser which allows updates
            previewContainer = new PreviewContainer(GetWebPreviewContainer, false);
            previewContainer.Initialize(this.Factory);
            previewContainer.EnablePreview();
            var c= previewContainer.GetControl();
            c.UiDockStyle = UiDockStyle.Fill;
            return c;
        }

        public IUiWebBrowser WebControl
        {
            get { return webControl; }
        }

        /// <summary>
        /// Removing the old control reads the old Lazy; the new Lazy is then read by Add, so a
        /// fresh PreviewContainer and browser are built at once.
        /// </summary>
        public void UpdatePreviewContainer()
        {   
            UiControls.Remove(this.PreviewContainerControl);
            previewContainerControl = new Lazy<IUiControl>(()=>
            {
                return GetPreviewControl();
            });
            UiControls.Add(this.PreviewContainerControl);
        }

        /// <summary>
        /// Runs only after the browser exists and reports IsUpdated; it initializes the browser
        /// container again with the HTML factory and then updates the document body.
        /// </summary>
        public void UpdatePreviewWebControlContainer()
        {
            if (webControl == null)
                return;
            if (!webControl.IsUpdated)
                return;

            webBrowserPreview.Initialize(this.Factory.HtmlFactory);
            webControl.UpdateDocumentBody(false);
        }

        /// <summary>
        /// Using web browser control to create
        /// preview container control. User can over-ride this
        /// method to create special preview container
        /// If used controls needs to be different than the
        /// one created in CreatePreviewControl.
        /// </summary>
        /// <returns></returns>
        protected virtual IUiControl GetWebPreviewContainer()
        {
            // Each time the browser container fills itself, its controls are cleared and rebuilt
            // by CreatePreviewControl, so the toolbar flags and delegates are read again at every
            // fill.
            webBrowserPreview = new UiModelWebBrowserContainer();
            webBrowserPreview.FillControlsAction = (item) =>
            {
                item.Controls.Clear();
                var cc = CreatePreviewControl(item.Factory);
                cc.UiDockStyle = UiDockStyle.Fill;
                item.Controls.Add(cc);
            };
            webBrowserPreview.Initialize(this.Factory);
            webBrowserPreview.UiDockStyle = UiDockStyle.Fill;
            webControl = (IUiWebBrowserContainer)webBrowserPreview.GetControl();
            return webControl;
        }

        /// <summary>
        /// Default preview container for presenting data and editing
        /// </summary>
        /// <param name="factory"></param>
        /// <returns></returns>
        protected IUiControl CreatePreviewControl(Factory factory)
        {
            // Any EditButtonAllowed handler can set Cancel to leave out the edit button.
            // InformationText is evaluated once here to decide whether the label is added.
            var formInverse = new UiModelControlsContainer();
            var topPanel = factory.UserInterface.Containers.EditContainer;
            var eventArgs = new CancelEventArgs();
            if (EditButtonAllowed != null)
            {
                EditButtonAllowed(this, eventArgs);
            }
            
            if (!eventArgs.Cancel)
                topPanel.AddControl(GetPictureButton(factory, BitmapResources.EditDocument, LangSys.GetString("TRD_CMD_CRMEIGA_EDIT_TOOL"), EditRecord));
            if (AllowPrinting)
            {
                topPanel.AddControl(GetPictureButton(factory, BitmapResources.Print, LangSys.GetString("MNU_SPAUSDINTI"), PrintRecord));
                AddSendButton(topPanel, factory);
            }
            if (AllowRefresh)
            {
                topPanel.AddControl(GetPictureButton(factory, BitmapResources.RefreshData, LangSys.GetString("CRM_CMD_FRMDESKTOP_ATNAUJINTI"), this.RefreshRecord));
            }

            if (AdditionalTopLeftControls != null)
            {
                topPanel.AddControl(AdditionalTopLeftControls(factory));
            }

            if (!string.IsNullOrEmpty(InformationText))
            {
                topPanel.AddControl(GetInformationControl(factory));
            }

            topPanel.MustCreateDockedControls = false;
            formInverse.UiControls.Add(topPanel);
            IUiControl previewContainer = null;
            // A null result from the delegate leaves only the toolbar in the preview.
            previewContainer = getPreviewContainer(factory, this.DataSource);
            if (previewContainer != null)
                formInverse.UiControls.Add(previewContainer);
           
            formInverse.Initialize(factory);            
            var g = formInverse.GetControl();
            g.UiDockStyle = UiDockStyle.Fill;
            g.Resizable = true;
            return g;
        }

        /// <summary>
        /// Empty hook for derived classes; it is called only when AllowPrinting is true, right
        /// after the print button.
        /// </summary>
        protected virtual void AddSendButton(IUiContainer previewContainer, Factory factory)
        {
        }

        /// <summary>
        /// Builds a fixed 40 by 40 flat button docked left and wires the action to its Click event.
        /// </summary>
        protected IUiControl GetPictureButton(Factory factory, Image image, string toolTipText, EventHandler action)
        {
            var btn = (IUiBindableControl)factory.UserInterface.Buttons.FlatButton;
            btn.AutoSize = false;
            btn.Resizable = false;
            btn.Size = new Size(40, 40);            
            btn.Image = image;
            btn.ToolTipText = toolTipText;
            btn.UiDockStyle = UiDockStyle.Left;
            btn.Click += action;
            return btn;
        }

       

        private IUiControl GetInformationControl(Factory factory)
        {
            var textBox = (IUiBindableControl)factory.UserInterface.TextBoxes.MultilineLabel;
            // Bound to InformationText, so the label shows whatever the delegate returns.
            textBox.SetBinding(this, "InformationText");
            textBox.UiDockStyle = UiDockStyle.Right;
            textBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8f, FontStyle.Bold);
            textBox.Width = 300;
            return textBox;
        }
       

        /// <summary>
        /// The base version prints nothing.
        /// </summary>
        public virtual void PrintRecord(object sender, EventArgs e)
        {
            if (editForm != null)
            {
                return;
            }
        }

        public virtual void SendRecord(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads DataSource on a background task, then continues on the UI task scheduler to
        /// refresh the web content with layout suspended. The content changes only if the browser
        /// reports IsUpdated.
        /// </summary>
        public void RefreshRecord(object sender, System.EventArgs e)
        {
            FendezoApplication.EnvironmentCore.TaskManager.StartNew(() => {
				DataSource.Reload();
			}).ContinueWithExt(FendezoApplication.EnvironmentCore.TaskManager, () => {
				this.PreviewContainerControl.SuspendLayout();
				UpdatePreviewWebControlContainer();
				this.PreviewContainerControl.ResumeLayout(true);
		}, Fendezo.Soldavik.Core.Application.UiSystem.Instance.Factory.GetTaskScheduler());
        }

        public bool IsEditFormScrollable { get; set; }

        /// <summary>
        /// EditModeAllowed handlers can cancel editing. DataSourceEventArgs lets the caller edit a
        /// row other than DataSource. The form rectangle is handed to getEditContainer. A form
        /// whose record is locked by another user is dropped, and nothing is shown.
        /// </summary>
        public void EditRecord(object sender, EventArgs e)
        {
            var eventArgs = new CancelEventArgs();
            if (EditModeAllowed != null)
            {
                EditModeAllowed(this, eventArgs);
            }
            
            if (eventArgs.Cancel)
                return;

            var source = this.DataSource;
            var args = e as DataSourceEventArgs;
            if (args != null)
            {
                source = ((DataSourceEventArgs)e).DataSource;
            }

            source.IsChanged = false;

            // With ReloadSourceOnEdit the form edits a fresh EDIT copy loaded from the
            // database, not the row being shown.
            var editSource = source.ReloadSourceOnEdit? source.LoadFromDatabaseClean(DocumentEngineMode.EDIT): source;
            var container = (IUiContainer)this.PreviewContainerControl;
            var rect = container.RectangleToForm;
            editForm = getEditContainer(rect, editSource);
            if (editForm.Controller.IsRecordLockedByAnotherUser)
            {
                //Getter for edit form disallowed opening of the form..
                editForm = null;
                return;
            }
            // Drawing stays suspended while the form is docked and focused, until ResumeDrawing at
            // the end.
            container.SuspendDrawing();
            var form = (IUiForm)editForm.GetControl();
            container.MustCreateDockedControls = true;
            container.Text = "EDITACTIVEXFORM";
            editForm.Closed += CloseItemEdit;
            editForm.CloseOnEscape = true;
            editForm.DataPanel.UiDockStyle = UiDockStyle.Fill;
            // Docking Top keeps the data container at its own height instead of stretching it to
            // fill the data panel.
            if (IsEditFormScrollable)
                editForm.DataContainer.UiDockStyle = UiDockStyle.Top;
            else
                editForm.DataContainer.UiDockStyle = UiDockStyle.Fill;
            form.AutoSize = false;
            form.UiDockStyle = UiDockStyle.Fill;
            container.AddControl(form);
            form.BringToFront();
            // Moves focus into the first control of the new form, if it has one.
            var firstEditable = form.FirstControl;
            if (firstEditable != null)
            {
                firstEditable.Select();
                firstEditable.Focus();
            }

            // The edit form is the sender here; CloseItemEdit raises the same event with a null
            // sender, which tells subscribers that editing ended.
            if (EditModeStarted != null)
            {
                EditModeStarted(editForm, new EventArgs());
            }
            container.ResumeDrawing(true);
        }

        /// <summary>
        /// A new record whose identity is below 1 has not been saved; the form is closed through
        /// UiClose and nothing else here runs.
        /// </summary>
        private void CloseItemEdit(object sender, EventArgs args)
        {
            if (editForm == null)
            {
                return;
            }

            if (editForm != null && editForm.DataSource.IsNew && (int)editForm.DataSource.Identity < 1)
            {
                ((IUiForm)editForm.Control).UiClose();
                return;
            }
            this.PreviewContainerControl.SuspendLayout();
            var container = (IUiContainer)this.PreviewContainerControl;
            if (editForm != null)
            {
                ((IUiContainer)this.previewContainer.Control).RemoveControl(editForm.Control);
            }
            // Example: a new document saved with identity 42 turns the shown DataSource into an
            // EDIT row with identity 42, so the Reload below loads the saved row.
            if (DataSource.mode == DocumentEngineMode.NEW || DataSource.mode == DocumentEngineMode.NEWBYOLD )
            {
                DataSource.mode = DocumentEngineMode.EDIT;
                DataSource.IsNew = false;
                DataSource.SetIdentity(editForm.DataSource.Identity);
            }
            editForm = null;
            DataSource.Reload();
            // When RecreatePreviewAfterEdit is false, the preview keeps its current content after
            // the reload.
            if (this.RecreatePreviewAfterEdit)
            {
                UpdatePreviewWebControlContainer();
            }
            if (this.EditModeStarted != null)
            {
                EditModeStarted(null, new EventArgs());
            }
            this.PreviewContainerControl.ResumeLayout(true);
        }
    }
}
