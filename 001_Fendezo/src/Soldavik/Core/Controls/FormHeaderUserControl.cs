/*
 * Builds a header panel that holds a ribbon with one untitled main tab, and creates ribbon buttons
 * sized for it. The ribbon and tab are created lazily on first access. ConfigureRibbon, called
 * from ConfigureControl, adds the tab, docks the ribbon at the top and puts it in the panel. The
 * AlwaysShowSmallButtons flag controls both the ribbon height and the size modes given to buttons,
 * so it needs to be set before the ribbon is first read or any buttons are made.
 */
using System;
using System.Drawing;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public class FormHeaderUserControl : UiModelUserControl
    {
        /// <summary>
        /// Read when the ribbon is first created and whenever SetButtonSize runs; changing it later
        /// does not resize a ribbon that already exists.
        /// </summary>
        private bool alwaysShowSmallButtons;
        
        public bool AlwaysShowSmallButtons
        {
            get
            {
                return alwaysShowSmallButtons;
            }
            set
            {
                alwaysShowSmallButtons = value;
            }
        }

        /// <summary>
        /// Lazy, so the ribbon is created once, on first access, using the flag's value at that
        /// moment.
        /// </summary>
        private Lazy<IUiRibbon> ribbon;

        public IUiRibbon Ribbon
        {
            get
            {
                return ribbon.Value;
            }
        }

        private Lazy<IUiRibbonTab> mainTab;

        public IUiRibbonTab MainTab
        {
            get
            {
                return mainTab.Value;
            }
        }

        /// <inheritdoc />
        protected override IUiControl CreateControl()
        {
            return Factory.UserInterface.Containers.Panel;
        }

        /// <inheritdoc />
        protected override void ConfigureControl()
        {
            ConfigureRibbon();
        }

        public FormHeaderUserControl()
        {
            ribbon = new Lazy<IUiRibbon>(() =>
            {
                // A compact ribbon is 55 high instead of 80; the caption bar is hidden in both
                // cases.
                var ribbon = Factory.UserInterface.Toolbars.Ribbon;

                if (alwaysShowSmallButtons)
                    ribbon.Size = new Size(500, 55);
                else
                    ribbon.Size = new Size(500, 80);

                ribbon.CaptionBarVisible = false;
                return ribbon;
            });

            mainTab = new Lazy<IUiRibbonTab>(() =>
            {
                var mainTab = Factory.UserInterface.Toolbars.RibbonTab;
                mainTab.Text = "";
                return mainTab;
            });
        }

        protected virtual void ConfigureRibbon()
        {
            // Relies on the control from CreateControl being a container, which the panel returned
            // there is.
            var container = Control as IUiContainer;
            container.BackColor = Color.Transparent;
            container.AutoSize = true;
            // Reading Ribbon and MainTab here triggers their lazy creation if nothing has read
            // them yet.
            Ribbon.UiTabs.Add(MainTab);
            Ribbon.UiDockStyle = UiDockStyle.Top;
            container.AddControl(Ribbon);
        }


        /// <summary>
        /// Builds a small-size clickable button for drop-down menus; with no image it falls back to
        /// the empty bitmap resource, so every item still gets 24 and 16 pixel images.
        /// </summary>
        public IUiRibbonButton GetDropDownItemButton(Image image, EventHandler action, string text, 
            string toolTipText = "", bool isSmallSize = true)
        {
            var editButton = GetEditButton(image, action, text, toolTipText, isSmallSize);
            if (image == null) {
                image = Framework.Resources.BitmapResources.empty;
                editButton.Image = image.GetThumbnailImage(24, 24, null, IntPtr.Zero);
                editButton.SmallImage = image.GetThumbnailImage(16, 16, null, IntPtr.Zero);
            }
            return editButton;
        }

        public IUiRibbonButton GetEditButton(Image image, EventHandler action, string text, 
            string toolTipText = "", bool isSmallSize = false)
        {
            IUiRibbonButton editButton = GetButton(image, text, toolTipText, isSmallSize);
            editButton.Click += action;
            return editButton;
        }

        /// <summary>
        /// Non-small buttons get fixed size modes from SetButtonSize, while small ones may vary
        /// between compact and medium. A blank or whitespace tooltip falls back to the button text.
        /// </summary>
        private IUiRibbonButton GetButton(Image image, string text, string toolTipText = "", bool isSmallSize = false)
        {
            IUiRibbonButton returnButton = Factory.UserInterface.Toolbars.RibbonButton;
            if (!isSmallSize)
                SetButtonSize(returnButton);
            else {
                returnButton.UiMinSizeMode = UiRibbonElementSizeMode.Compact;
                returnButton.UiMaxSizeMode = UiRibbonElementSizeMode.Medium;
            }
            // Each image is scaled into a 24 pixel large and a 16 pixel small thumbnail; a null
            // image leaves both unset.
            if (image != null) {
                returnButton.Image = image.GetThumbnailImage(24, 24, null, IntPtr.Zero);
                returnButton.SmallImage = image.GetThumbnailImage(16, 16, null, IntPtr.Zero);
            }
            returnButton.Text = text;
            if (string.IsNullOrWhiteSpace(toolTipText))
                returnButton.ToolTipText = text; else
                returnButton.ToolTipText = toolTipText;
            return returnButton;
        }

        public IUiRibbonButton GetDropDownButton(Image image, string text, string toolTipText = "")
        {
            // Built at full size, then switched to drop-down style and sized again according to
            // the flag.
            IUiRibbonButton returnButton = GetButton(image, text, toolTipText, false);
            returnButton.UiStyle = UiRibbonButtonStyle.DropDown;
            SetButtonSize(returnButton);
            return returnButton;
        }

        private void SetButtonSize(IUiRibbonButton editButton)
        {
            // Min and max mode are equal, so the button never changes size: compact when small
            // buttons are forced, large otherwise.
            if (alwaysShowSmallButtons)
            {
                editButton.UiMinSizeMode = UiRibbonElementSizeMode.Compact;
                editButton.UiMaxSizeMode = UiRibbonElementSizeMode.Compact;
            }
            else
            {
                editButton.UiMinSizeMode = UiRibbonElementSizeMode.Large;
                editButton.UiMaxSizeMode = UiRibbonElementSizeMode.Large;
            }
        }
    }
}
