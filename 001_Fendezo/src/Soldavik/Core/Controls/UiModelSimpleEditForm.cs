/*
 * Models a fixed-dialog edit form with save and cancel buttons at the bottom. Saving goes through
 * the controller, and a failed save keeps the dialog open. With IsPreviewForm off, cancelling with
 * changes prompts through the base OnCancelClick. GetCommandsContainer places the two buttons in
 * the last positions of the commands container after a hook for extra buttons. GetCommandsPanel
 * makes room for an optional AdditionalBottomControl to their left, and the window's client size
 * is fitted to the data and command containers.
 */
using System.Threading.Tasks;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Data;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public abstract class UiModelSimpleEditForm : UiModelDataForm
    {
        public UiModelSimpleEditForm() : base()
        {
            this.LockDataSource = true;
            // Turning preview off enables the unsaved-changes prompt in the base OnCancelClick.
            this.IsPreviewForm = false;
            this.UiFormStyle = UiFormStyle.FixedDialog;
        }

        IUiBindableControl cancelButton;

        IUiBindableControl saveButton;

        public event EventHandler SetAdditionalControlButtons;

        public IUiControl SaveButton
        {
            get
            {
                return this.saveButton;
            }
        }

        /// <summary>
        /// Number of button positions at the bottom. Save and cancel take the last two, leaving the
        /// rest for SetAdditionalControlButtons handlers; with the default 2 they sit at positions
        /// 0 and 1.
        /// </summary>
        int buttonsCountInBottomControl = 2;
        IUiControl additionalBottomControl = null;

        public int ButtonsCountInBottomControl
        {
            get
            {
                return this.buttonsCountInBottomControl;
            }
            set
            {
                this.buttonsCountInBottomControl = value;
            }
        }

        public IUiControl AdditionalBottomControl
        {
            get
            {
                return this.additionalBottomControl;
            }
            set
            {
                this.additionalBottomControl = value;
            }
        }

        /// <summary>
        /// After the base creates the window, and only when both containers exist, its client area
        /// is sized to the data container's width and 11 pixels below the commands container.
        /// </summary>
        protected override IUiContainer CreateControl()
        {
            IUiForm form = (IUiForm)base.CreateControl();
            if (this.DataContainer != null && this.CommandsContainer != null)
            {
                form.ClientSize = new Size(this.DataContainer.Width, this.CommandsContainer.Bottom + 11);
            }
            return form;
        }

        /// <summary>
        /// With an AdditionalBottomControl, the panel stops auto-sizing, docks that control left
        /// and the commands right, and takes the taller padded height plus its own margins and 22.
        /// Example: a 30-high control with padding 2 and 2 beside a 33-high unpadded commands
        /// container gives 34; with panel margins 3 and 3 the panel becomes 62 high.
        /// </summary>
        protected override IUiContainer GetCommandsPanel()
        {
            IUiContainer panel = base.GetCommandsPanel();
            if (this.AdditionalBottomControl != null)
            {
                base.IgnoreCommandsAlignment = true;
                this.AdditionalBottomControl.UiDockStyle = UiDockStyle.Left;
                this.CommandsContainer.UiDockStyle = UiDockStyle.Right;
                panel.AutoSize = false;
                int height = Math.Max(this.AdditionalBottomControl.Height + this.AdditionalBottomControl.UiPadding.Top + this.AdditionalBottomControl.UiPadding.Bottom, this.CommandsContainer.Height + this.CommandsContainer.UiPadding.Top + this.CommandsContainer.UiPadding.Bottom);
                panel.Height = height + panel.UiMargin.Top + panel.UiMargin.Bottom + 22;
                panel.AddControl(this.AdditionalBottomControl);
            }
            return panel;
        }

        protected override IUiContainer GetCommandsContainer()
        {
            // Alignment is set before the base builds the container.
            this.CommandsAlignment = ContentAlignment.BottomCenter;
            IUiInputContainer commandsBottom = (IUiInputContainer)base.GetCommandsContainer();
            if (this.AdditionalBottomControl == null)
            {
                // Only done when there is no AdditionalBottomControl.
                commandsBottom.Initialize(1, this.ButtonsCountInBottomControl);
            }
            // Extra buttons are added through the hook before save and cancel are placed, and the
            // returned container is the one used from here on.
            commandsBottom = this.SetAdditionalButtonsAndReturnNewContainer(commandsBottom);
            saveButton = this.Factory.UserInterface.Buttons.Button;
            saveButton.Caption = LangSys.GetString("ISSAUGOTI");
            // The save button's edit mode follows the controller, and the button is registered as
            // AcceptButton.
            saveButton.IsEditMode = this.Controller.IsEditMode;
            saveButton.Click += this.OnAcceptClick;
            AcceptButton = saveButton;
            // Save and cancel go to positions count-2 and count-1, with tab indices count-1 and
            // count. A count of 3 gives positions 1 and 2 and tab indices 2 and 3.
            commandsBottom.Set((IUiElement)saveButton, ButtonsCountInBottomControl - 2, 0);
            saveButton.TabIndex = ButtonsCountInBottomControl - 1;

            this.cancelButton = this.Factory.UserInterface.Buttons.Button;
            this.cancelButton.Caption = LangSys.GetString("Cancel");
            this.cancelButton.Click += this.OnCancelClick;
            CancelButton = cancelButton;
            commandsBottom.Set((IUiElement)cancelButton, ButtonsCountInBottomControl - 1, 0);
            commandsBottom.Height = cancelButton.Height + 10;
            commandsBottom.AutoSize = true;
            cancelButton.TabIndex = ButtonsCountInBottomControl;
            return commandsBottom;
        }

        /// <summary>
        /// The default raises SetAdditionalControlButtons with the container as sender and returns
        /// the same container; overrides may return a replacement.
        /// </summary>
        protected virtual IUiInputContainer SetAdditionalButtonsAndReturnNewContainer(IUiInputContainer buttonsContainer)
        {
            if (this.SetAdditionalControlButtons != null)
            {
                this.SetAdditionalControlButtons(buttonsContainer, new EventArgs());
            }
            return buttonsContainer;
        }

        /// <summary>
        /// A failed controller save clears IsAcceptActionSuccess, which the base turns into
        /// CanCloseForm = false so the dialog stays open.
        /// </summary>
        protected override async Task AcceptAction()
        {
            await this.Controller.Save();
            if (this.Controller.IsSaveActionSuccess == false)
            {
                this.IsAcceptActionSuccess = false;
            }
        }

        /// <summary>
        /// The focus call is deferred through BeginInvoke instead of running inside the load
        /// handling; nothing happens when the window has no FirstControl.
        /// </summary>
        public override void OnFormLoad()
        {
            base.OnFormLoad();
            ((IUiControl)UiForm).BeginInvoke((Action)(() =>
            {
                if (this.UiForm.FirstControl != null)
                {
                    this.UiForm.FirstControl.Focus();
                }
            }));
        }
    }
}
