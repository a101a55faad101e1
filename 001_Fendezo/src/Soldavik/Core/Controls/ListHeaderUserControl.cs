using System;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The header of a list: the ribbon of a form header over the platform's grid header, which
    /// shows the grid contents. The main tab holds the edit panel with the record buttons of the
    /// edit ribbon controller and the actions drop-down. The grid header, the panel and the
    /// drop-down are created on first use, when Factory is available; ToolbarControls and
    /// AlwaysShowSmallButtons are handed to the grid header then.
    /// </summary>
    public class ListHeaderUserControl : FormHeaderUserControl
    {
        private readonly UiGridBaseContents contents;
        private readonly Lazy<IUiGridHeaderControl> header;
        private readonly Lazy<IUiRibbonPanel> editPanel;
        private readonly Lazy<IUiRibbonButton> actionsButton;

        protected EditRibbonController editRibbonController;

        public ListHeaderUserControl(UiGridBaseContents contents)
        {
            this.contents = contents;
            this.editRibbonController = new EditRibbonController(this);

            header = new Lazy<IUiGridHeaderControl>(() =>
            {
                var header = Factory.UserInterface.Lists.GridHeader;
                header.ToolbarControls = ToolbarControls;
                header.AllwaysShowSmallButtons = AlwaysShowSmallButtons;
                header.Initialize(this.contents);
                return header;
            });

            editPanel = new Lazy<IUiRibbonPanel>(() =>
            {
                var editPanel = Factory.UserInterface.Toolbars.RibbonPanel;
                editPanel.Text = LangSys.GetString("Records");
                return editPanel;
            });

            actionsButton = new Lazy<IUiRibbonButton>(() =>
            {
                return GetDropDownButton(BitmapResources.Gear, LangSys.GetString("Actions"), LangSys.GetString("Actions"));
            });
        }

        public UiGridBaseContents Contents
        {
            get { return contents; }
        }

        /// <summary>
        /// The platform's grid header that shows Contents.
        /// </summary>
        public IUiGridHeaderControl Header
        {
            get { return header.Value; }
        }

        /// <summary>
        /// The grid header as the control whose Perform methods act as the user's commands do.
        /// </summary>
        public IUiGridHeaderControl HeaderControl
        {
            get { return Header; }
        }

        /// <summary>
        /// Which toolbar items the list offers; read when the ribbon is configured.
        /// </summary>
        public QueryToolbarControls ToolbarControls { get; set; }

        /// <summary>
        /// Whether the list's data may be exported; a derived header may take it from its data.
        /// </summary>
        public virtual bool IsExportEnabled
        {
            get { return true; }
        }

        public virtual bool IsPrintEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// The panel of the main tab that holds the record buttons and the actions drop-down.
        /// </summary>
        public IUiRibbonPanel EditPanel
        {
            get { return editPanel.Value; }
        }

        /// <summary>
        /// A drop-down button whose items are the list's further actions.
        /// </summary>
        public IUiRibbonButton ActionsButton
        {
            get { return actionsButton.Value; }
        }

        /// <summary>
        /// Puts the grid header under the ribbon. The record buttons are refreshed whenever the
        /// grid contents ask for it or their selected row changes.
        /// </summary>
        protected override void ConfigureControl()
        {
            base.ConfigureControl();
            var container = (IUiContainer)Control;
            // The grid fills the panel, so the panel does not take the size of its contents.
            container.AutoSize = false;
            Header.UiDockStyle = UiDockStyle.Fill;
            container.AddControl(Header);

            contents.RefreshControlsEvent += (sender, e) => RefreshControls();
            contents.SelectedRowChanged += (sender, e) => RefreshControls();
        }

        /// <summary>
        /// Adds the edit panel, with the record buttons the toolbar flags allow and the actions
        /// drop-down after them, to the main tab.
        /// </summary>
        protected override void ConfigureRibbon()
        {
            base.ConfigureRibbon();
            editRibbonController.Initialize();
            EditPanel.UiItems.Add(ActionsButton);
            MainTab.UiPanels.Add(EditPanel);
        }

        /// <summary>
        /// Enables the record buttons as the grid contents allow.
        /// </summary>
        protected virtual void RefreshControls()
        {
            editRibbonController.UpdateBindings();
        }

        /// <summary>
        /// Asks the grid contents to load their data again.
        /// </summary>
        public void RefreshListData()
        {
            contents.PerformRefreshData();
        }
    }
}
