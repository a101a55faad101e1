/*
 * Models a small input panel shown at a given screen rectangle. A subclass supplies a data panel
 * and a controller, and the form adds picture-button accept and cancel controls to the right of
 * the data panel. InitializeComponent lays out both panels and records FormSize, and GetControl
 * positions the window and hands it to the controller. AfterUpdateLayout applies FormSize and
 * moves the buttons when the window would extend past the right edge of its screen.
 */
using System.Drawing;
using System.Windows.Forms;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Data;
using System;
using System.Linq;

namespace Fendezo.Soldavik.Core.Controls
{
    public abstract class UiModelRowEditForm : UiModelForm
    {
        protected Rectangle Rectangle { get; set; }

        IUiModelController controller;

        /// <summary>
        /// Created on first access through GetController and cached afterwards; setting it replaces
        /// the cached instance.
        /// </summary>
        protected IUiModelController Controller
        {
            get
            {
                if (this.controller == null)
                {
                    this.controller = this.GetController();
                }
                return this.controller;
            }
            set
            {
                this.controller = value;
            }
        }

        protected abstract IUiControl GetDataPanel();
        protected abstract IUiModelController GetController();

        protected Size FormSize { get; set; }

        /// <summary>
        /// Only the rectangle's location is used, becoming the window location in GetControl.
        /// </summary>
        public UiModelRowEditForm(Rectangle rectangle) : base()
        {
            this.Rectangle = rectangle;
            this.Text = "";

            this.UiFormStyle = UiFormStyle.InputPanel;
        }

        IUiControl dataPanel;

        public IUiControl DataPanel
        {
            get
            {
                return this.dataPanel;
            }
        }

        IUiControl buttonsPanel;

        public IUiControl ButtonsPanel
        {
            get
            {
                return this.buttonsPanel;
            }
        }

        /// <summary>
        /// Restores FormSize. If the window then runs past the right edge of its screen, the
        /// buttons move below the last input control at the window's right side and are pulled left
        /// to stay on screen. Example: a 380-wide window at X 1700, a screen ending at 1920 and an
        /// 80-wide button panel put the panel at X 140 (1920 - 1700 - 80), and the window narrows
        /// to 220.
        /// </summary>
        public override void AfterUpdateLayout()
        {
            base.AfterUpdateLayout();
            this.UiForm.Size = this.FormSize;
            Rectangle controlRectangle = new Rectangle(this.UiForm.Location, this.UiForm.Size);

            Rectangle currentScreen = this.Factory.UserInterface.GetScreenBounds(controlRectangle.Location);
            if (controlRectangle.Right > currentScreen.Right)
            {
                IUiControl lastInputControl = this.InputControlsList.LastOrDefault();
                this.ButtonsPanel.Location = new Point(controlRectangle.Width - this.ButtonsPanel.Width, lastInputControl != null ? lastInputControl.Bottom : 0);
                if (controlRectangle.Location.X + this.ButtonsPanel.Right > currentScreen.Left + currentScreen.Width)
                {
                    this.ButtonsPanel.Location = new Point(currentScreen.Left + currentScreen.Width - controlRectangle.Location.X - this.ButtonsPanel.Width, this.ButtonsPanel.Location.Y);
                }
                this.UiForm.Size = new Size(this.ButtonsPanel.Right, Math.Max(this.UiForm.Height, this.ButtonsPanel.Bottom));
            }
        }

        /// <summary>
        /// Places the data panel at the origin and the buttons directly to its right. FormSize is
        /// wide enough for both and as tall as the taller one, so a 300 by 120 data panel with 80
        /// by 40 buttons gives buttons at X 300 and a FormSize of 380 by 120.
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();

            this.dataPanel = this.GetDataPanel();
            this.buttonsPanel = this.GetButtonsPanel();
            this.DataPanel.Location = new Point(0, 0);
            this.ButtonsPanel.Location = new Point(this.DataPanel.Size.Width, 0);

            this.UiControls.Add(this.buttonsPanel);
            this.UiControls.Add(this.dataPanel);
            this.FormSize = new Size(this.ButtonsPanel.Right, Math.Max(this.DataPanel.Bottom, this.ButtonsPanel.Bottom));
        }

        /// <summary>
        /// Puts accept then cancel side by side with tab order 0 and 1, wired to OnAcceptClick and
        /// OnCancelClick. The group is as wide as both buttons and as tall as cancel. Assigning
        /// AcceptButton and CancelButton here lets GetControl pass them to the window if it has not
        /// been created yet.
        /// </summary>
        protected virtual IUiControl GetButtonsPanel()
        {
            IUiContainer panel = this.Factory.UserInterface.Containers.Group;

            this.AcceptButton = this.Factory.UserInterface.Buttons.PictureButton;
            this.AcceptButton.BackgroundImage = BitmapResources.SaveButton;
            this.AcceptButton.Click += this.OnAcceptClick;
            this.AcceptButton.Location = new Point(0, 0);
            this.AcceptButton.TabIndex = 0;

            this.CancelButton = this.Factory.UserInterface.Buttons.PictureButton;
            this.CancelButton.BackgroundImage = BitmapResources.CancelButton;
            this.CancelButton.Click += this.OnCancelClick;
            this.CancelButton.Location = new Point(this.AcceptButton.Right, 0);
            this.CancelButton.TabIndex = 1;

            panel.UiControls.Add((IUiElement)this.AcceptButton);
            panel.UiControls.Add((IUiElement)this.CancelButton);

            panel.Size = new Size(this.AcceptButton.Width + this.CancelButton.Width, this.CancelButton.Height);
            panel.Initialize();
            return panel;
        }

        /// <summary>
        /// Places the window at the rectangle's location and gives it to the controller; reading
        /// Controller here creates it if needed.
        /// </summary>
        public override IUiControl GetControl()
        {
            IUiForm form = (IUiForm)base.GetControl();
            form.InitialLocation = this.Rectangle.Location;
            form.Location = this.Rectangle.Location;
            this.Controller.UiForm = form;
            return form;
        }

    }
}
