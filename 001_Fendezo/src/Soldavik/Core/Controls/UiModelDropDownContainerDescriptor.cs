/*
 * Shows a selected object's text in a read-only text box, with a manage control beside it that is
 * by default a picture button. Clicking either opens a drop-down form built from GetFormDescriptor
 * and placed by the control's screen rectangle. After UiShowDialog returns, the text is refreshed
 * from GetSelectedObjectText. Subclasses supply the form descriptor and the text.
 */
using System;
using System.Drawing;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
	[Obsolete]
	public abstract class UiModelDropDownContainerDescriptor : UiModelUserControl
	{
		private IUiContainer containingForm;
		/// <summary>
		/// Set while the drop-down is being opened and shown; the focus handler opens nothing while
		/// it is true.
		/// </summary>
		private bool isDropDownShowing;

		protected abstract IUiModelDescriptor GetFormDescriptor();

		protected abstract string GetSelectedObjectText();

		public UiModelDropDownContainerDescriptor() : base()
		{
		}

		protected override IUiControl CreateControl()
		{
			return Factory.UserInterface.Containers.Panel;
		}

		protected IUiBindableControl DropdownButton { get; set; }
		protected IUiBindableControl TextControl { get; set; }
		protected IUiControl ManageControl { get; set; }

		protected override void ConfigureControl()
		{
			IUiContainer container = Control as IUiContainer;
			container.AutoSize = false;
			DropdownButton = GetDropDownButton();
			TextControl = GetTextControl();
			TextControl.ReadOnly = true;
			TextControl.Text = GetSelectedObjectText();
			TextControl.UiDockStyle = UiDockStyle.Top;
			TextControl.Click += ShowDropDownContainer;
			container.AddControl(TextControl);
			ManageControl = GetManageControl();
			container.AddControl(ManageControl);

			ManageControl.TabIndex = 0;
			TextControl.TabIndex = 1;
			SetContainerSize();

			// Keeps the container height in step whenever the text box is resized.
			TextControl.SizeChanged += (sender, e) => SetContainerSize();
			container.Width = 100;
		}

		/// <summary>
		/// Height is the manage control plus the text box when the manage control is docked at the
		/// top; otherwise it is only the text box height.
		/// </summary>
		private void SetContainerSize()
		{
			var container = Control as IUiContainer;
			if (ManageControl.UiDockStyle == UiDockStyle.Top)
			{
				container.Height = ManageControl.Height + TextControl.Height;
			}
			else
			{
				container.Height = TextControl.Height;
			}
		}

		/// <summary>
		/// When overridden to return true, the drop-down opens as soon as the button gets focus.
		/// </summary>
		protected virtual bool MustShowDropDownContainerOnEnter
		{
			get { return false; }
		}

		private void TryShowDropDownContainer(object sender, EventArgs e)
		{
			if (MustShowDropDownContainerOnEnter && !isDropDownShowing)
			{
				ShowDropDownContainer(this, new EventArgs());
			}
		}

		protected virtual IUiControl GetManageControl()
		{
			return GetDropDownButton();
		}

		protected virtual IUiBindableControl GetDropDownButton()
		{
			var dropdownButton = Factory.UserInterface.Buttons.PictureButton as IUiButtonControl;
			dropdownButton.UiFlatStyle = UiFlatStyle.Flat;
			var image = BitmapResources.EditRecord;
			// White pixels of the edit icon are made transparent before it is shown on the flat
			// button.
			image.MakeTransparent(Color.White);
			dropdownButton.Image = image;
			dropdownButton.UiDockStyle = UiDockStyle.Left;
			dropdownButton.Click += ShowDropDownContainer;
			dropdownButton.GotFocus += TryShowDropDownContainer;
			return dropdownButton;
		}

		protected virtual IUiBindableControl GetTextControl()
		{
			return Factory.UserInterface.TextBoxes.TextBox;
		}


		protected IUiForm ContainerForm { get; set; }

		private void ShowDropDownContainer(object sender, EventArgs e)
		{
			isDropDownShowing = true;
			if (Control == null)
			{
				return;
			}

			// The root container is looked up once and cached; with no control or no root, nothing
			// is shown.
			if (containingForm == null)
			{
				containingForm = Control.GetRootContainer();
			}

			if (containingForm == null)
			{
				return;
			}

			var containerForm = CreateContainerForm();
			containerForm.AdjustLocationByControlRectangle(Control.ScreenRectangle);
			// The text refresh below runs only after UiShowDialog returns.
			containerForm.UiShowDialog();
			UpdateTextControl();
			isDropDownShowing = false;
		}

		/// <summary>
		/// Wraps the descriptor's control in a drop-down form, initializes it with this control's
		/// Factory, and sizes it through ConfigureContainerForm.
		/// </summary>
		private IUiForm CreateContainerForm()
		{
			var container = GetFormDescriptor().GetControl() as IUiContainer;
			var containerForm = new UiModelDropDownContainerForm(container);
			containerForm.Initialize(Factory);
			var form = containerForm.GetControl() as IUiForm;
			ConfigureContainerForm(form, container);
			return form;
		}

		/// <summary>
		/// By default the form's client area takes the container's own dimensions.
		/// </summary>
		protected virtual void ConfigureContainerForm(IUiForm containerForm, IUiContainer container)
		{
			var formSize = container.GetDimensions();
			containerForm.ClientSize = formSize;
		}
		
		private void UpdateTextControl()
		{
			Control.SuspendDrawing();
			TextControl.Text = GetSelectedObjectText();
			Control.ResumeDrawing();
		}
        private delegate void ChangeFocusDelegate();
	}
}
