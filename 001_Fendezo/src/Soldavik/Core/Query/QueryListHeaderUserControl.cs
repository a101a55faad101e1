/*
 * Provides the ribbon header for a grid list driven by a QueryEngineCore. Export and print
 * availability come from the engine, and the record buttons come from the inherited edit ribbon
 * controller. The constructor creates the setting and export ribbon controllers. It also wraps the
 * list panel, profiles tab, profiles panel and info container in Lazy factories, so none of them
 * is built until first read. Ribbon configuration may create a selection-mode toggle, which
 * ConfigureControl appends to the actions drop-down when present. EnableSelectMode flips multi-row
 * selection on the grid contents, swaps the toggle's checkbox images, reloads the list and selects
 * every row.
 */
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using System;
using System.Text;
using System.Windows.Forms;

namespace Fendezo.Soldavik.Core.Query
{
    public class QueryListHeaderUserControl : ListHeaderUserControl
    {
        /// <summary>
        /// Assigned only in the constructor; the export, print, settings form and quick filter
        /// paths all read it.
        /// </summary>
        QueryEngineCore engine;
        internal QueryEngineCore Engine
        {
            get { return engine; }
        }
        /// <summary>
        /// Export and print availability are decided by the engine rather than by this header.
        /// </summary>
        public override bool IsExportEnabled
        {
            get { return Engine.IsExportEnabled; }
        }
        public override bool IsPrintEnabled
        {
            get { return Engine.IsPrintEnabled; }
        }
        /// <summary>
        /// The record buttons below come from editRibbonController, which this class uses but does
        /// not declare.
        /// </summary>
        public IUiRibbonButton DeleteButton
        {
            get { return editRibbonController.DeleteRecordButton; }
        }

        public IUiRibbonButton CreateButton
        {
            get { return editRibbonController.NewRecordButton; }
        }

        public IUiRibbonButton EditButton
        {
            get { return editRibbonController.EditRecordButton; }
        }

        public IUiRibbonButton CloneButton
        {
            get { return editRibbonController.CloneRecordButton; }
        }

        /// <summary>
        /// Each Lazy runs its factory on first Value read and returns that same instance on every
        /// later read.
        /// </summary>
        Lazy<IUiRibbonPanel> listPanel;
        internal IUiRibbonPanel ListPanel
        {
            get { return listPanel.Value; }
        }
        Lazy<IUiRibbonTab> currentSettingTab;
        Lazy<IUiRibbonPanel> currentSettingPanel;
        Lazy<IUiContainer> info;

        public IUiRibbonPanel CurrentSettingPanel
        {
            get { return currentSettingPanel.Value; }
        }

        /// <summary>
        /// Protected so derived headers can reach the controller; RefreshControls relies on it to
        /// refresh bindings.
        /// </summary>
        protected QuerySettingRibbonController settingRibbonController;

        QueryExportRibbonController exportRibbonController;

        /// <summary>
        /// Stays null unless ConfigureListPanel runs, which depends on the toolbar flags checked in
        /// ConfigureRibbon.
        /// </summary>
        IUiRibbonButton selectModeButton;

        /// <summary>
        /// The base constructor receives the contents first; both controllers are then handed this
        /// header before the Lazy factories are assigned.
        /// </summary>
        public QueryListHeaderUserControl(QueryEngineCore engine, UiGridBaseContents contents) : base(contents)
        {
            this.engine = engine;
            this.settingRibbonController = new QuerySettingRibbonController(this);
            this.exportRibbonController = new QueryExportRibbonController(this);

            listPanel = new Lazy<IUiRibbonPanel>(() =>
            {
                var listPanel = Factory.UserInterface.Toolbars.RibbonPanel;
                listPanel.Text = LangSys.GetString("TRN_LBL_SARASAS");
                return listPanel;
            });

            this.currentSettingTab = new Lazy<IUiRibbonTab>(() =>
            {
                var currentSettingTab = Factory.UserInterface.Toolbars.RibbonTab;
                currentSettingTab.Text = LangSys.GetString("Profiles");
                return currentSettingTab;
            });
            // The label comes from the same resource key as the list panel; ConfigureRibbon adds
            // this panel to the main tab unless profiles are forbidden.
            this.currentSettingPanel = new Lazy<IUiRibbonPanel>(() => 
            {
                var currentSettingPanel = Factory.UserInterface.Toolbars.RibbonPanel;
                currentSettingPanel.Text = LangSys.GetString("TRN_LBL_SARASAS");
                return currentSettingPanel;
            });

            this.info = new Lazy<IUiContainer>(() => 
            {
                return Factory.UserInterface.Containers.Panel;
            });
        }


        /// <summary>
        /// Order here: base configuration, export controller setup, then Info is assigned to the
        /// header, which builds the lazy panel. The settings controller is set up last. The actions
        /// drop-down always gets a separator. The select-mode toggle follows only if it exists, and
        /// the bulk change button only if the contents allow bulk changes.
        /// </summary>
        protected override void ConfigureControl()
        {
            base.ConfigureControl();
            this.exportRibbonController.Initialize();

            this.Header.InfoToolbar = Info;

            settingRibbonController.Initialize();

            ActionsButton.UiDropDownItems.Add(Factory.UserInterface.Toolbars.RibbonSeparator);
            if (selectModeButton != null)
                ActionsButton.UiDropDownItems.Add(selectModeButton);
            if (this.Contents.CanBulkDataChange)
                ActionsButton.UiDropDownItems.Add(this.editRibbonController.BulkDataChangeButton);
        }

        internal IUiContainer Info
        {
            get { return info.Value; }
        }

        /// <summary>
        /// After the base refresh, the settings controller re-syncs its bindings so profile
        /// controls match the refreshed list.
        /// </summary>
        protected override void RefreshControls()
        {
            base.RefreshControls();

            settingRibbonController.UpdateBindings();
        }

        public QuerySettingRibbonController SettingRibbonController
        {
            get { return settingRibbonController; }
        }

        /// <summary>
        /// Replacing the controller only matters before ConfigureControl, since that is where the
        /// current controller's Initialize is called.
        /// </summary>
        public QueryExportRibbonController ExportRibbonController
        {
            get
            {
                return this.exportRibbonController;
            }
            set
            {
                exportRibbonController = value;
            }
        }

        /// <summary>
        /// The list panel is configured only when the ForbidSelectionMode bit is clear and the
        /// RefreshButton bit is set. For example, RefreshButton alone configures it, but
        /// RefreshButton together with ForbidSelectionMode skips it.
        /// </summary>
        protected override void ConfigureRibbon()
        {
            base.ConfigureRibbon();
            if ((this.ToolbarControls & QueryToolbarControls.ForbidSelectionMode) != QueryToolbarControls.ForbidSelectionMode && 
                (this.ToolbarControls & QueryToolbarControls.RefreshButton) == QueryToolbarControls.RefreshButton)
                ConfigureListPanel();

            if ((this.ToolbarControls & QueryToolbarControls.ForbidProfiles) != QueryToolbarControls.ForbidProfiles)
                MainTab.UiPanels.Add(CurrentSettingPanel);
        }

        /// <summary>
        /// Creates the toggle with a 30x30 thumbnail that matches the current state: unchecked when
        /// multi-row selection is off, checked when it is on. Both variants click through to
        /// EnableSelectMode.
        /// </summary>
        void ConfigureListPanel()
        {
            if (!this.Contents.EnableMultipleRowsSelection)
            {
                selectModeButton = GetEditButton(BitmapResources.UncheckedCheckBox.GetThumbnailImage(30, 30, null, IntPtr.Zero), (sender, e) => { EnableSelectMode(); }, LangSys.GetString("Multipleselectmode"), LangSys.GetString("Multipleselectmode"), true);
                return;
            }
            
            selectModeButton = GetEditButton(BitmapResources.CheckedCheckBox.GetThumbnailImage(30, 30, null, IntPtr.Zero), (sender, e) => { EnableSelectMode(); }, LangSys.GetString("Multipleselectmode"), LangSys.GetString("Multipleselectmode"), true);
        }

        /// <summary>
        /// Builds a button through GetEditButton, appends it to the given panel's items and returns
        /// it so the caller can keep a reference.
        /// </summary>
        IUiRibbonButton AddEditButton(IUiRibbonPanel panel, System.Drawing.Image image, EventHandler action, string text, string toolTipText)
        {
            var editButton = GetEditButton(image, action, text, toolTipText, false);
            panel.UiItems.Add(editButton);

            return editButton;
        }

        /// <summary>
        /// Builds a new tab on every call, separate from the lazy currentSettingTab. It holds a
        /// profiles panel whose only item hosts the quick filter control.
        /// </summary>
        IUiRibbonTab GetCurrentSettingTab()
        {
            var currentSettingTab = Factory.UserInterface.Toolbars.RibbonTab;
            currentSettingTab.Text = LangSys.GetString("TRN_PAG_TRNIMPAR_PAGRINDINIS");

            var currentSettingPanel = Factory.UserInterface.Toolbars.RibbonPanel;
            currentSettingPanel.Text = LangSys.GetString("Profiles");

            currentSettingTab.UiPanels.Add(currentSettingPanel);

            IUiRibbonHost quickFilterHost = GetQuickFilterHost();
            currentSettingPanel.UiItems.Add(quickFilterHost);
            return currentSettingTab;
        }

        /// <summary>
        /// Builds a new profiles tab with two panels: one holding the settings button list, and a
        /// quick filter panel that receives no items here.
        /// </summary>
        IUiRibbonTab GetSettingsTab()
        {
            var settingsTab = Factory.UserInterface.Toolbars.RibbonTab;
            settingsTab.Text = LangSys.GetString("Profiles");

            var settingsPanel = Factory.UserInterface.Toolbars.RibbonPanel;
            settingsPanel.Text = LangSys.GetString("Profiles");
            settingsTab.UiPanels.Add(settingsPanel);

            IUiRibbonButtonList settingsList = GetSettingsList();
            settingsPanel.UiItems.Add(settingsList);

            var quickFilterPanel = Factory.UserInterface.Toolbars.RibbonPanel;
            quickFilterPanel.Text = LangSys.GetString("PAG_SARASOFILTRAS");
            settingsTab.UiPanels.Add(quickFilterPanel);

            return settingsTab;
        }

        /// <summary>
        /// AutoSize lets the host take the size of the hosted quick filter control.
        /// </summary>
        IUiRibbonHost GetQuickFilterHost()
        {
            var quickFilterHost = Factory.UserInterface.Toolbars.RibbonHost;
            quickFilterHost.UiControl = GetQuickFilterDescriptor();
            quickFilterHost.AutoSize = true;
            return quickFilterHost;
        }

        /// <summary>
        /// Fixing both the minimum and maximum size modes to Medium keeps the list at one size. Its
        /// drop-down holds a 7x5 nested list followed by a button that opens the settings form.
        /// </summary>
        IUiRibbonButtonList GetSettingsList()
        {
            var settingsList = Factory.UserInterface.Toolbars.RibbonButtonList;
            settingsList.UiMinSizeMode = UiRibbonElementSizeMode.Medium;
            settingsList.UiMaxSizeMode = UiRibbonElementSizeMode.Medium;
            var quickList = Factory.UserInterface.Toolbars.RibbonButtonList;
            quickList.Size = new System.Drawing.Size(7, 5);

            settingsList.UiDropDownItems.Add(quickList);

            var settingsButton = Factory.UserInterface.Toolbars.RibbonButton;
            settingsButton.Text = LangSys.GetString("TRN_LBL_SARASAS");
            settingsButton.Click += delegate (object item, EventArgs e)
            {
                // The form is built inside the ShowForm callback, so each click creates a fresh
                // settings form for the engine. Initialize(Factory) runs before GetControl, and
                // the returned form is initialized before it is handed back.
                UiSystem.ShowForm(() =>
                {
                    QuerySettingsUiModelListWithPreviewForm querySettingsUserControl = new QuerySettingsUiModelListWithPreviewForm(engine);
                    querySettingsUserControl.Initialize(Factory);
                    var form = (IUiForm)querySettingsUserControl.GetControl();
                    form.Initialize();
                    return form;
                });
            };
            settingsList.UiDropDownItems.Add(settingsButton);
            return settingsList;
        }


        IUiControl GetQuickFilterDescriptor()
        {
            // The quick filter controller is bound to the same engine, and the descriptor is
            // docked to the top.
            var quickFilterDescriptor = new QuickFilterUiModelDescriptor(new QuickFilterUiModelController(
                UiSystem.Instance.Factory,
                engine))
            {
                UiDockStyle = UiDockStyle.Top
            };
            // Initialize must run before GetControl; the resulting container is returned as a
            // plain IUiControl for hosting.
            quickFilterDescriptor.Initialize(UiSystem.Instance.Factory);
            return (IUiContainer)quickFilterDescriptor.GetControl();
        }

        public void EnableSelectMode()
        {
            // Each call inverts the flag, so repeated clicks alternate between single and multiple
            // row selection.
            this.Contents.EnableMultipleRowsSelection = !this.Contents.EnableMultipleRowsSelection;
            if (this.Contents.EnableMultipleRowsSelection)
            {
                // The replacement thumbnails take their width and height from the button's current
                // Image and SmallImage, so the sizes carry over. For example, a 30x30 image
                // created by ConfigureListPanel stays 30x30.
                selectModeButton.Image = BitmapResources.CheckedCheckBox.GetThumbnailImage(
                        selectModeButton.Image.Width, selectModeButton.Image.Height, null, IntPtr.Zero);
                selectModeButton.SmallImage = BitmapResources.CheckedCheckBox.GetThumbnailImage(
                selectModeButton.SmallImage.Width, selectModeButton.SmallImage.Height, null, IntPtr.Zero);
            }
            else
            {
                selectModeButton.Image = BitmapResources.UncheckedCheckBox.GetThumbnailImage(
                        selectModeButton.Image.Width, selectModeButton.Image.Height, null, IntPtr.Zero);
                selectModeButton.SmallImage = BitmapResources.UncheckedCheckBox.GetThumbnailImage(
               selectModeButton.SmallImage.Width, selectModeButton.SmallImage.Height, null, IntPtr.Zero);
            }
            // The list is reloaded before SelectAll so the selection applies to the freshly loaded
            // rows, in either mode.
            this.RefreshListData();
            this.Contents.SelectAll();
        }
    }
}
