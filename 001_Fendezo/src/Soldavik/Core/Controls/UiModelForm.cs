/*
 * Models a form separately from the window that displays it. The model picks a concrete IUiForm
 * from the factory by UiFormStyle, or the ActiveX form when hosted through GetActiveXContainer,
 * and creates it once in GetControl. At that point it pushes its caption, style and accept and
 * cancel buttons onto the window. Accept and cancel clicks go through OnAcceptClickAwaitable and
 * OnCancelClick, which set Result to 1 or 2, run the overridable AcceptAction and then call Close.
 * Close first cancels a linked EditForm and stops if that form asks to stay open. RunFormModal
 * runs InitializeRun, shows the window as a dialog and reads back Result, and the empty virtual
 * On... methods are hooks for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fendezo.Soldavik.Core.Connector;
using System.Drawing;
using Fendezo.Soldavik.Core.Parameters;
using System.Drawing.Drawing2D;
using Fendezo.Soldavik.Core.Orm;
using System.Linq;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Controls
{
    public class UiModelForm : UiModelControlsContainer, IActiveXContainer
    {
        /// <summary>
        /// In choose mode the Text getter adds a suffix to the caption; this class only stores the
        /// flag.
        /// </summary>
        bool isChooseMode = false;
        List<System.Data.DataRow> choosenRecords = null;

        public bool IsChooseMode
        {
            get
            {
                return isChooseMode;
            }
            set
            {
                isChooseMode = value;
            }
        }

        bool closeOnEscape = false;
        int uiMargin = 0;
        IUiForm uiForm = null;
        IUiControl cancelButton = null;
        IUiControl acceptButton = null;
        private bool disposedValue = false;

        /// <summary>
        /// In choose mode the caption comes back with the string LangSys returns for DDS_TIP_CHOOSE
        /// appended in brackets, so "Clients" reads as "Clients [X]" with X that string. Initialize
        /// writes the getter's result back through the setter. The Contains check stops a second
        /// read from giving "Clients [X] [X]".
        /// </summary>
        public override string Text
        {
            get
            {
                if (IsChooseMode && base.Text != null && !base.Text.Contains(LangSys.GetString("DDS_TIP_CHOOSE")))
                {
                    return string.Format("{0} [{1}]", base.Text, LangSys.GetString("DDS_TIP_CHOOSE"));
                }
                else
                {
                    return base.Text;
                }
            }

            set
            {
                base.Text = value;
            }
        }


        /// <summary>
        /// Picking a record in choose mode counts as an accept click, so the same AcceptAction,
        /// Result and Close path runs.
        /// </summary>
        public virtual void OnRecordChooseEvent(object sender, System.EventArgs e)
        {
            OnAcceptClick(sender, e);
        }

        /// <summary>
        /// Plain storage for rows picked in choose mode; this class never fills it, and it stays
        /// null until something assigns it.
        /// </summary>
        public virtual List<System.Data.DataRow> ChoosenRecords
        {
            get
            {
                return choosenRecords;
            }
            set
            {
                choosenRecords = value;
            }
        }

        /// <summary>
        /// Copied to the window only when GetControl first creates it; changing it afterwards does
        /// not reach an existing window.
        /// </summary>
        public bool UseAcceptButtonOnEnter { get; set; }

        UiFormStyle uiFormStyle = UiFormStyle.MdiChild;
        /// <summary>
        /// Dialog outcome returned by RunFormModal; it starts at 2, OnCancelClick sets 2 and a
        /// closing accept sets 1.
        /// </summary>
        int result = 2;

        public bool IsScreenSize { get; set; }

        /// <summary>
        /// Defaults are set before any subclass constructor runs: a 780 by 500 window at the
        /// origin, not maximized, Enter not bound to accept, and no taskbar entry. controlsList
        /// must exist here because InputControlsList and GetGraphicsPath read it.
        /// </summary>
        public UiModelForm()
        {
            IsActionInProgress = false;
            controlsList = new List<IUiControl>();

            this.InitialSize = new Size { Height = 500, Width = 780 };
            this.InitialLocation = new Point(0, 0);
            this.InitialMaximized = false;
            this.IsScreenSize = false;
            this.UseAcceptButtonOnEnter = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>
        /// Base initialization comes first. The caption is then taken from GetCaption, and the
        /// style and initial size are published to SetControlParametersEvent subscribers, e.g.
        /// "Style=MdiChild;InitialHeight=500;InitialWidth=780" with the defaults.
        /// </summary>
        public override void Initialize(Factory factory)
        {
            base.Initialize(factory);

            this.Text = GetCaption();

            this.SetControlParameters(string.Format("Style={0};InitialHeight={1};InitialWidth={2}", this.UiFormStyle.ToString(), this.InitialSize.Height, this.InitialSize.Width));
        }
        /// <summary>
        /// The default caption is the current Text, choose-mode suffix included; subclasses
        /// override this to supply their own.
        /// </summary>
        protected virtual string GetCaption()
        {
            return this.Text;
        }

        public bool CloseOnEscape
        {
            get
            {
                return closeOnEscape;
            }
            set
            {
                closeOnEscape = value;
            }
        }

        public UiFormStyle UiFormStyle
        {
            get
            {
                return uiFormStyle;
            }
            set
            {
                uiFormStyle = value;
            }
        }

        public int UiMargin
        {
            get
            {
                return uiMargin;
            }
            set
            {
                uiMargin = value;
            }
        }

        public int Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        public IUiForm UiForm
        {
            get
            {
                return uiForm;
            }
            set
            {
                uiForm = value;
            }
        }

        public IUiControl CancelButton
        {
            get
            {
                return cancelButton;
            }
            set
            {
                cancelButton = value;
            }
        }

        public object CancelButtonObject
        {
            get
            {
                return this.CancelButton;
            }
        }

        public IUiControl AcceptButton
        {
            get
            {
                return acceptButton;
            }
            set
            {
                acceptButton = value;
            }
        }

        public object AcceptButtonObject
        {
            get
            {
                return this.AcceptButton;
            }
        }

        /// <summary>
        /// Picks the concrete window from the factory by UiFormStyle, falling back to the plain
        /// Form for any style not listed.
        /// </summary>
        protected override IUiContainer CreateControl()
        {
            // This local hides the uiForm field; the field is set only in GetControl, from the
            // value returned here.
            IUiForm uiForm = null;
            //Jeigu duona forma yra ActiveXForm modifikuotas objektas
            if (this.isActiveXMode)
            {
                // ActiveX mode takes precedence over UiFormStyle.
                uiForm = this.Factory.UserInterface.Forms.ActiveXForm;
                uiForm.Model = this;
                // Only a FixedDialog leaves its location unsaved in ActiveX mode; every other
                // style saves location and also closes on Escape.
                if (this.UiFormStyle == UiFormStyle.FixedDialog)
                {
                    uiForm.IsSaveLocationMode = false;
                }
                else
                {
                    uiForm.IsSaveLocationMode = true;
                    this.CloseOnEscape = true;
                }
                uiForm.UiFormStyle = this.UiFormStyle;
            }
            else
            if (this.UiFormStyle == UiFormStyle.FixedDialog)
            {
                uiForm = this.Factory.UserInterface.Forms.FixedDialogForm;
            }
            else if (this.UiFormStyle == UiFormStyle.FixedDialogWithCloseButton)
            {
                uiForm = this.Factory.UserInterface.Forms.FixedDialogWithCloseButtonForm;
            }
            else if (this.UiFormStyle == UiFormStyle.MdiChild)
            {
                // MdiChild forms close on Escape unless the environment says otherwise; with no
                // EnvironmentCore the value is true.
                this.CloseOnEscape = FendezoApplication.EnvironmentCore?.MustCloseMdiChildOnEscape ?? true;
                uiForm = this.Factory.UserInterface.Forms.MdiChildForm;
            }
            else if (this.UiFormStyle == UiFormStyle.MdiParent)
            {
                uiForm = this.Factory.UserInterface.Forms.MdiParentForm;
            }
            else if (this.UiFormStyle == UiFormStyle.MdiClassic)
            {
                uiForm = this.Factory.UserInterface.Forms.MdiClassicForm;
            }
            else if (this.UiFormStyle == UiFormStyle.ResizableDialog)
            {
                uiForm = this.Factory.UserInterface.Forms.ResizableDialogForm;
            }
            else if (this.UiFormStyle == UiFormStyle.InfoPanel)
            {
                uiForm = this.Factory.UserInterface.Forms.InfoPanelForm;
            }
            else if (this.UiFormStyle == UiFormStyle.InputPanel)
            {
                uiForm = this.Factory.UserInterface.Forms.InputPanelForm;
            }
            else if (this.UiFormStyle == UiFormStyle.CommandsPanel)
            {
                uiForm = this.Factory.UserInterface.Forms.CommandsPanelForm;
            }
            else if (this.UiFormStyle == UiFormStyle.PopupForm)
            {
                uiForm = this.Factory.UserInterface.Forms.PopupForm;
            }
            else if (this.UiFormStyle == UiFormStyle.ResizablePopupForm)
            {
                uiForm = this.Factory.UserInterface.Forms.ResizablePopupForm;
            }
            else
            {
                uiForm = this.Factory.UserInterface.Forms.Form;
            }
            // ShowInTaskbar is read at creation, so subclasses must set it beforehand, as
            // UiModelMdiForm does in its constructor.
            uiForm.ShowInTaskbar = this.ShowInTaskbar;

            // Print requests from the window are routed to the model's Print, which raises
            // PrintEvent.
            uiForm.PrintEvent += (a, b) =>
            {
                Print();
            };
            return uiForm;
        }

        protected bool ShowInTaskbar { get; set; }

        /// <summary>
        /// Creates the window once and caches it in uiForm, and later calls return that same
        /// instance. Style, Enter handling, buttons and caption are copied only at this moment, so
        /// AcceptButton and CancelButton must be assigned before the first call to reach the
        /// window.
        /// </summary>
        public override IUiControl GetControl()
        {
            if (this.uiForm == null)
            {
                this.uiForm = (IUiForm)base.GetControl();
                this.uiForm.Model = this;
                this.uiForm.UiFormStyle = this.UiFormStyle;
                this.uiForm.UseAcceptButtonOnEnter = this.UseAcceptButtonOnEnter;
                // Window size changes reach subclasses through the OnSizeChange hook.
                this.uiForm.SizeChanged += delegate (Object sender, EventArgs e)
                {
                    this.OnSizeChange();
                };

                if (this.cancelButton != null)
                {
                    this.uiForm.UiCancelButton = this.cancelButton;
                }
                if (this.acceptButton != null)
                {
                    this.uiForm.UiAcceptButton = this.acceptButton;
                }
                this.uiForm.Text = this.Text;
            }
            return this.uiForm;
        }

        public virtual void OnFormClosed(object sender, EventArgs args)
        {
        }

        protected virtual void OnSizeChange()
        {
        }

        public virtual void OnFormLoad()
        {
        }

        public virtual void OnAfterFormLoad()
        {
        }
        public virtual void OnFormShown()
        {
        }

        public virtual void BeforeUpdateLayout()
        {
        }

        public virtual void AfterUpdateLayout()
        {
        }

        protected override void InitializeComponent()
        {
            base.InitializeComponent();
        }

        /// <summary>
        /// The window is disposed only on explicit disposal and only once, because disposedValue
        /// blocks a second pass. base.Dispose still runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                    (this.uiForm as IDisposable)?.Dispose();
                    this.uiForm = null;
                }
                disposedValue = true;
            }
            base.Dispose(disposing);
        }

        public event EventHandler PrintEvent;

        /// <summary>
        /// Raises PrintEvent when anyone has subscribed; the window's print request and Refresh
        /// both end up here.
        /// </summary>
        public virtual void Print()
        {
            if (this.PrintEvent != null)
            {
                this.PrintEvent(this, new EventArgs());
            }
        }
        public event EventHandler CloseEvent;
        public event EventHandler Closed;
        public event EventHandler ActivateEvent;

        /// <summary>
        /// Linked edit form that Close cancels first; while it refuses to close, this form stays
        /// open as well.
        /// </summary>
        UiModelForm editForm = null;
        public virtual UiModelForm EditForm
        {
            get
            {
                return editForm;
            }
            set
            {
                editForm = value;
            }
        }

        /// <summary>
        /// Reentrancy guard. While it is set, Close returns at once, so a close triggered from
        /// inside the linked form's cancel handling does not recurse.
        /// </summary>
        bool isFormClosing = false;
        public bool IsFormClosing
        {
            get
            {
                return isFormClosing;
            }

            set
            {
                isFormClosing = value;
            }
        }

        /// <summary>
        /// Close does nothing before the UI system is initialized or while a close is already
        /// running. AbortFormClose=false is published first, so hosts start each close from that
        /// value. It becomes true only when the linked edit form vetoes in ActiveX mode.
        /// </summary>
        public virtual void Close()
        {
            if (!Core.Application.UiSystem.IsInitialized || this.IsFormClosing)
            {
                return;
            }
            this.SetControlParameters("AbortFormClose=false");
            // The linked EditForm is cancelled only when no accept has succeeded on this form.
            // IsAcceptActionSuccess stays false until AcceptAction runs. Its OnCancelClick is
            // async void, so Close carries on as soon as that method first awaits.
            if (this.EditForm != null && !this.IsAcceptActionSuccess)
            {
                this.IsFormClosing = true;
                try
                {
                    this.EditForm.IsFormClosing = true;
                    this.EditForm.OnCancelClick(this, new EventArgs());
                    // A CancelCloseAction set by the linked form aborts this close entirely, for
                    // example after its prompt returns 3 or its cancel throws.
                    if (this.EditForm != null && this.EditForm.UiForm != null && this.EditForm.UiForm.CancelCloseAction)
                    {
                        if (this.IsActiveXMode)
                        {
                            this.SetControlParameters("AbortFormClose=true");
                        }
                        return;
                    }
                }
                finally
                {
                    // Both flags are cleared even when the cancel throws or vetoes, so later Close
                    // calls are not blocked.
                    if (this.EditForm != null)
                    {

                        this.EditForm.IsFormClosing = false;
                    }
                    this.IsFormClosing = false;
                }
            }
            if (this.uiForm != null)
            {
                // A hidden window is left alone; the closing event, UiClose and AfterFormClosed
                // run only for a visible one.
                if (this.uiForm.Visible)
                {
                    this.uiForm.OnFormClosingEvent(new EventArgs());
                    this.uiForm.UiClose();
                    this.AfterFormClosed();
                }
            }
            // Closed is raised even when no window was created or it was hidden.
            if (this.Closed != null)
            {
                this.Closed(this, new EventArgs());
            }
        }

        protected virtual void AfterFormClosed()
        {
        }

        /// <summary>
        /// Only raises CloseEvent for subscribers; it does not run Close itself.
        /// </summary>
        public void ActiveXClose()
        {
            if (this.CloseEvent != null)
            {
                this.CloseEvent(this, new EventArgs());
            }
        }

        public void ActivateForm()
        {
            if (this.ActivateEvent != null)
            {
                this.ActivateEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// Prints and returns only when PassedParameters is a Dictionary&lt;string, string&gt;
        /// whose PrintDocument entry is exactly "true". Any other object, a missing key or "True"
        /// does nothing.
        /// </summary>
        public virtual void Refresh()
        {
            if (this.PassedParameters != null && this.PassedParameters is Dictionary<string, string> && ((Dictionary<string, string>)this.PassedParameters).ContainsKey("PrintDocument") && ((Dictionary<string, string>)this.PassedParameters)["PrintDocument"] == "true")
            {
                this.Print();
                return;
            }
        }

        /// <summary>
        /// Arbitrary payload; within this class only Refresh inspects it.
        /// </summary>
        public object PassedParameters { get; set; }


        bool isChanged = false;

        /// <summary>
        /// Drives the save prompt in OnCancelClick. This class never sets it to true; it only
        /// clears it when the prompt returns 2.
        /// </summary>
        protected virtual bool IsChanged
        {
            get
            {
                return this.isChanged;
            }
            set
            {
                this.isChanged = value;
            }
        }

        /// <summary>
        /// Defaults to true, which makes OnCancelClick close without prompting; edit forms such as
        /// UiModelSimpleEditForm turn it off.
        /// </summary>
        public bool IsPreviewForm { get; set; } = true;

        public bool IsActionInProgress { get; set; } = false;

        /// <summary>
        /// Sets Result to 2, then closes directly unless the form is not a preview, has no linked
        /// EditForm and IsChanged is set; in that case AcceptChangesWarnBox decides. Answer 1 runs
        /// the accept path and vetoes the close if it did not allow closing. Answer 2 drops the
        /// changes and closes, answer 3 vetoes the close, and any other value does nothing.
        /// Exceptions are shown and also veto the close.
        /// </summary>
        public virtual async void OnCancelClick(object sender, EventArgs e)
        {
            try
            {
                IsActionInProgress = true;
                if (this.UiForm != null)
                {
                    this.UiForm.IsActionInProgress = true;
                }

                this.Result = 2;

                if (!IsPreviewForm && editForm == null && this.IsChanged)
                {
                    int answer = AcceptChangesWarnBox();
                    if (answer == 1)
                    {
                        // A fresh AcceptEventArgs is passed so CanCloseForm can be read back once
                        // the accept completes, since OnAcceptClickAwaitable works on the caller's
                        // instance.
                        AcceptEventArgs acceptArgs = new AcceptEventArgs();
                        await OnAcceptClickAwaitable(sender, acceptArgs);
                        if (this.UiForm != null)
                        {
                            this.UiForm.CancelCloseAction = !acceptArgs.CanCloseForm;
                        }
                    }
                    else if (answer == 2)
                    {
                        this.IsChanged = false;
                        this.Close();
                    }
                    else if (answer == 3)
                    {
                        if (this.UiForm != null)
                        {
                            this.UiForm.CancelCloseAction = true;
                        }
                    }
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                UiExceptionBox.Show(ex);
                if (this.UiForm != null)
                {
                    this.UiForm.CancelCloseAction = true;
                }
            }
            finally
            {
                IsActionInProgress = false;
            }
        }

        /// <summary>
        /// Virtual so subclasses can replace the prompt; OnCancelClick acts only on the return
        /// values 1, 2 and 3.
        /// </summary>
        protected virtual int AcceptChangesWarnBox()
        {
            return UiWarnBox.Show(LangSys.GetString("MSG_ARONORITEOISSAUGOTIOPAKEITIMUS"), LangSys.GetString("Yesnocancel"), LangSys.GetString("MSG_DEMESIO"), UiMessageBoxIcon.Question);
        }

        /// <summary>
        /// Fire-and-forget wrapper usable as a Click handler; callers that need the outcome use
        /// OnAcceptClickAwaitable.
        /// </summary>
        public async void OnAcceptClick(object sender, EventArgs e)
        {
            await OnAcceptClickAwaitable(sender, e);
        }

        /// <summary>
        /// Clears any earlier close veto and runs AcceptAction. Only if CanCloseForm is still set
        /// does it raise the window's save event, set Result to 1 and close. Exceptions keep the
        /// form open, with ORM errors going to the overridable OnOrmErrorHandlerExeption and all
        /// others to UiExceptionBox.
        /// </summary>
        public async Task OnAcceptClickAwaitable(object sender, EventArgs e)
        {
            AcceptEventArgs acceptArgs = new AcceptEventArgs();
            // Reusing the caller's AcceptEventArgs lets OnCancelClick read CanCloseForm
            // afterwards.
            if (e is AcceptEventArgs)
            {
                acceptArgs = (AcceptEventArgs)e;
            }
            try
            {
                IsActionInProgress = true;
                if (this.UiForm != null)
                {
                    this.UiForm.IsActionInProgress = true;
                    this.UiForm.CancelCloseAction = false;
                }
                await AcceptAction(acceptArgs);

                if (acceptArgs.CanCloseForm)
                {
                    if (this.UiForm != null)
                    {
                        this.UiForm.OnSaveEvent();
                    }
                    this.Result = 1;
                    this.Close();
                }
            }
            catch (OrmErrorHandlerException ex)
            {
                acceptArgs.CanCloseForm = false;
                OnOrmErrorHandlerExeption(ex);
            }
            catch (Exception ex)
            {
                acceptArgs.CanCloseForm = false;
                UiExceptionBox.Show(ex);
            }
            finally
            {
                IsActionInProgress = false;
            }
        }
        /// <summary>
        /// Reads and writes go straight to UiForm, so GetControl must have created the window
        /// first.
        /// </summary>
        public bool AutoCenter
        {
            get { return this.UiForm.AutoCenter; }
            set { this.UiForm.AutoCenter = value; }
        }

        public void SaveLocation()
        {
            if (this.UiForm != null)
            {
                this.UiForm.SaveLocation();
            }
        }

        protected virtual void OnOrmErrorHandlerExeption(OrmErrorHandlerException ex)
        {
            UiExceptionBox.Show(ex);
        }

        /// <summary>
        /// Set true at the start of each AcceptAction; overrides of the parameterless AcceptAction
        /// set it false to keep the form open. Close reads it to decide whether to cancel EditForm.
        /// </summary>
        protected bool IsAcceptActionSuccess { get; set; }
        /// <summary>
        /// Bridges the two overloads: a false IsAcceptActionSuccess after the parameterless one
        /// becomes CanCloseForm = false, which stops OnAcceptClickAwaitable from closing.
        /// </summary>
        protected virtual async Task AcceptAction(AcceptEventArgs args)
        {
            this.IsAcceptActionSuccess = true;
            await this.AcceptAction();
            if (this.IsAcceptActionSuccess == false)
            {
                args.CanCloseForm = false;
            }
        }

        /// <summary>
        /// The default accept does nothing and leaves IsAcceptActionSuccess true.
        /// </summary>
        protected virtual async Task AcceptAction()
        {
            await Task.CompletedTask;
        }

        ParametersDictionary controlParameters;

        public ParametersDictionary ControlParameters
        {
            get
            {
                return this.controlParameters;
            }
            set
            {
                this.controlParameters = value;
            }
        }

        /// <summary>
        /// Must be chosen before the window is created, because CreateControl uses the ActiveX form
        /// when this is set.
        /// </summary>
        bool isActiveXMode = false;

        protected bool IsActiveXMode
        {
            get
            {
                return this.isActiveXMode;
            }
            set
            {
                this.isActiveXMode = value;
            }
        }

        /// <summary>
        /// Hosting entry point: parses the parameter string, switches to ActiveX mode, initializes
        /// with the application's factory and returns the window. The mode must be set before
        /// Initialize and GetControl so CreateControl picks the ActiveX form. Failures are shown
        /// and then rethrown to the host.
        /// </summary>
        public object GetActiveXContainer(string controlParameters = "")
        {
            try
            {
                this.controlParameters = ParametersDictionary.FromString(controlParameters);
                this.isActiveXMode = true;
                this.Initialize(FendezoApplication.EnvironmentCore.Application.UiSystem.Factory);
                return this.GetControl();
            }
            catch (Exception ex)
            {
                UiExceptionBox.Show(ex);
                throw;
            }
        }

        public virtual void OnFormLeave()
        {
        }
        public virtual void OnFormActivated()
        {
        }
        public virtual void OnFormDeactivated()
        {
        }

        #region IofControllingForm Members

        /// <summary>
        /// InitializeRun overrides can clear this to skip showing the dialog; both public
        /// RunFormModal overloads set it to true first.
        /// </summary>
        bool isInitialized;

        public bool IsInitialized
        {
            get
            {
                return isInitialized;
            }
            set
            {
                isInitialized = value;
            }
        }

        /// <summary>
        /// Result reported by the ConnectorParameters overload when InitializeRun cancels the run;
        /// it is 0 unless a subclass sets it.
        /// </summary>
        protected int DefaultDialogResult { get; set; }

        /// <summary>
        /// Runs InitializeRun, shows the dialog only if the form is still marked initialized, and
        /// stores the outcome in connectorParameters.Result as an array. An accepted dialog leaves
        /// Result at 1, so Result becomes an int array holding 1; a run cancelled in InitializeRun
        /// reports DefaultDialogResult instead.
        /// </summary>
        public ConnectorParameters RunFormModal(ConnectorParameters connectorParameters)
        {
            this.isInitialized = true;

            this.InitializeRun(connectorParameters);

            int dialogResult = this.DefaultDialogResult;
            if (this.isInitialized)
            {
                dialogResult = this.RunFormModal();
            }

            connectorParameters.Result = this.PrepareDialogResult(dialogResult, connectorParameters);

            return connectorParameters;
        }

        /// <summary>
        /// The default wraps the single code in a one-element int array; overrides can return more
        /// values.
        /// </summary>
        protected virtual Array PrepareDialogResult(int dialogResult, ConnectorParameters connectorParameters)
        {
            List<int> list = new List<int>() { dialogResult };
            return list.ToArray();
        }

        /// <summary>
        /// Same flow for positional parameters, but a cancelled run returns 0 rather than
        /// DefaultDialogResult.
        /// </summary>
        public int RunFormModal(object[] parameters)
        {
            this.isInitialized = true;
            this.InitializeRun(parameters);
            if (this.isInitialized)
            {
                return this.RunFormModal();
            }
            return 0;
        }

        /// <summary>
        /// Blocks in UiShowDialog and returns whatever Result the accept and cancel paths left, or
        /// its initial 2 if neither ran.
        /// </summary>
        private int RunFormModal()
        {
            ((IUiForm)this.GetControl()).UiShowDialog();
            return this.Result;
        }

        public virtual void InitializeRun(object[] parameters)
        {
        }

        protected virtual void InitializeRun(ConnectorParameters connectorParameters)
        {
        }

        public string GetContainerDataXml(object controlParameters)
        {
            return "";
        }

        public virtual void UiControlDisposing(bool isDisposing)
        {
        }

        #endregion

        #region IOfControllingForm Members

        /// <summary>
        /// Input controls whose rectangles GetGraphicsPath combines; created in the constructor and
        /// never replaced.
        /// </summary>
        List<IUiControl> controlsList;

        public List<IUiControl> InputControlsList
        {
            get
            {
                return this.controlsList;
            }
        }

        /// <summary>
        /// Builds one path from every input control's form rectangle plus the accept and cancel
        /// buttons, so both buttons must be set before this is called.
        /// </summary>
        public virtual GraphicsPath GetGraphicsPath()
        {
            GraphicsPath path = new GraphicsPath();
            foreach (IUiControl control in this.controlsList)
            {
                path.AddRectangle(control.RectangleToForm);
            }
            path.AddRectangle(this.AcceptButton.RectangleToForm);
            path.AddRectangle(this.CancelButton.RectangleToForm);

            return path;
        }

        #endregion

        public virtual void SetStyle(IUiForm form)
        {
        }

        public Size InitialSize { get; set; }
        public Point InitialLocation { get; set; }
        public bool InitialMaximized { get; set; }

        public Point SavedLocation { get; set; }
        public Size SavedSize { get; set; }
        public bool SavedMaximized { get; set; }

        /// <summary>
        /// Every style except FixedDialog counts as resizable, FixedDialogWithCloseButton included.
        /// </summary>
        public bool IsResizable
        {
            get
            {
                bool res = (this.UiFormStyle != UiFormStyle.FixedDialog);
                return res;
            }
        }
        public virtual bool IgnoreMaxMdiChildren
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Subscribers receive the parameter string as the sender argument, with empty EventArgs.
        /// </summary>
        public event EventHandler SetControlParametersEvent;

        /// <summary>
        /// Initialize and Close publish key=value strings here; with no subscribers the string is
        /// dropped.
        /// </summary>
        public virtual void SetControlParameters(string controlParameters)
        {
            if (this.SetControlParametersEvent != null)
            {
                this.SetControlParametersEvent(controlParameters, new EventArgs());
            }
        }

        public virtual void OnSwitchToOpenedForm(UiModelForm switchedFrom)
        {
        }

        public virtual void BeforeCloseAction()
        {
        }
    }
}
