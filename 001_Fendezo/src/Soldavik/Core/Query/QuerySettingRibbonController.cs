/*
 * Builds the ribbon for a query list header and keeps it in step with the header's query engine.
 * The ribbon holds a profile picker, a records-per-page box, filter, sort and column buttons,
 * quick search, and save and profile-management buttons. The constructor only registers Lazy<T>
 * factories, so each control is created the first time its property is read. Initialize reads
 * those properties to place the controls on CurrentSettingPanel in one of two layouts. Every
 * control binds to QueryHeader.Engine. After a profile change, save or dialog, the picker is
 * repopulated and UpdateBindings rebinds the controls to the engine's current setting. Two flags
 * stop picker refreshes driven by the engine from re-entering the path taken when the user changes
 * the profile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Framework.Resources;

namespace Fendezo.Soldavik.Core.Query
{
    public class QuerySettingRibbonController : RibbonController
    {
        /// <summary>
        /// Assigned only inside the settingsToolbar factory, so QuickSearchContainer returns null
        /// until SettingsToolbar has been read.
        /// </summary>
        private IUiContainer controls;
        /// <summary>
        /// Created inside the settingPickerHost factory. OnSettingChange, UpdateBindings,
        /// ShowProfilesList and SaveProfile dereference it, so SettingPickerHost must be read
        /// before any of them runs; both layouts in Initialize do this before the final
        /// UpdateBindings.
        /// </summary>
        private QuerySettingUiModelPicker settingPickerDescriptor;
        /// <summary>
        /// isOriginalSettingChange is true while a picker refresh driven by the engine runs, which
        /// mutes the picker's ValueChangedEvent. isSettingPopulate is true while the repopulation
        /// scheduled by OnSettingChange runs, so no second one is scheduled meanwhile.
        /// </summary>
        private bool isOriginalSettingChange = false, isSettingPopulate = false;

        /// <summary>
        /// Stays null unless LimitHost is read, which happens only in the MustShowLimitHost layout;
        /// UpdateBindings checks for null because of this.
        /// </summary>
        private IUiBindableControl limitTextBox;

        /// <summary>
        /// Read both by the description host factory and by UpdateBindings, so whichever runs first
        /// creates the text box.
        /// </summary>
        private Lazy<IUiBindableControl> currentSettingDescription;

        private Lazy<IUiRibbonHost> settingPickerHost;
        private Lazy<IUiRibbonHost> limitHost;
        private Lazy<IUiRibbonHost> currentSettingDescriptionHost;
        private Lazy<IUiRibbonButton> settingButton;
        private Lazy<IUiContainer> settingsToolbar;
        private Lazy<IUiRibbonPanel> listPanel;
        private Lazy<IUiRibbonButton> refreshButton;
        private Lazy<IUiRibbonButton> profilesButton;
        private Lazy<IUiRibbonButton> saveButton;
        private Lazy<IUiRibbonButton> editCurrentButton;
        private Lazy<IUiRibbonButton> clearCurrentFiltersButton;
        private Lazy<IUiRibbonButton> filterClearButton;
        private Lazy<IUiRibbonButton> filterButton;
        private Lazy<IUiRibbonButton> filterDropDown;
        private Lazy<IUiRibbonButton> quickFilterButton;
        private Lazy<IUiRibbonButton> sortButton;
        private Lazy<IUiRibbonButton> columnsButton;
        /// <summary>
        /// Rebuilt from scratch on every FillButtons call, one mapper per setting that is not a
        /// picker setting.
        /// </summary>
        private List<SettingMapper> settingsButtons;
        /// <summary>
        /// Read only by the filterDropDown factory, to choose that button's first icon.
        /// </summary>
        private QuerySettingCore core = new QuerySettingCore();

        /// <summary>
        /// The cast goes through object so it compiles whatever the declared type of Header is. At
        /// run time it throws InvalidCastException unless Header really is a
        /// QueryListHeaderUserControl.
        /// </summary>
        private QueryListHeaderUserControl QueryHeader
        {
            get
            {
                return (QueryListHeaderUserControl)(object)Header;
            }
        }

        /// <summary>
        /// The profile picker binds to this property by name. Reading it gives the Guid of the
        /// engine's original current setting, or "" when there is none. Writing it asks the engine
        /// to select the setting with that Guid.
        /// </summary>
        public string SettingGuid
        {
            get
            {
                return QueryHeader.Engine.OriginalCurrentSetting != null ? QueryHeader.Engine.OriginalCurrentSetting.Guid : "";
            }
            set
            {
                QueryHeader.Engine.SetCurrentSettingByGuid(value);
            }
        }

        /// <summary>
        /// No control is created here: each member is a factory that runs on first access and
        /// captures this, so it sees the controller's state at that moment rather than at
        /// construction.
        /// </summary>
        public QuerySettingRibbonController(QueryListHeaderUserControl header)
            : base(header)
        {
            if (header != null && header.Contents != null)
            {
                // Clears only the quick filter and search text (quickOnly true) and keeps the full
                // Filters list.
                header.Contents.ClearFilterAction = () => ClearCurrentProfileFilters(true);

                // Both the start and the end of a summary update recolor the filter icon. This
                // also creates FilterDropDown if it has not been read yet.
                header.Contents.NotifySummaryUpdateStarted += (sender, e) => { ShowFilterColor(); };
                header.Contents.NotifySummaryUpdated += (sender, e) => { ShowFilterColor(); };
            }

            // The description is bound to whatever object Engine.CurrentSetting is at creation
            // time; UpdateBindings binds it again later so it follows the current setting.
            currentSettingDescription =
                new Lazy<IUiBindableControl>(() =>
                    {
                        IUiBindableControl currentSettingDescription2 = Factory.UserInterface.TextBoxes.TitleTextBox;
                        currentSettingDescription2.SetBinding(QueryHeader.Engine.CurrentSetting, "Description");
                        currentSettingDescription2.BackColor = Color.Transparent;
                        currentSettingDescription2.AutoSize = true;
                        return currentSettingDescription2;
                    }
                    );


            settingPickerHost =
                new Lazy<IUiRibbonHost>(() =>
                    {
                        IUiRibbonHost settingPickerHost1 = Factory.UserInterface.Toolbars.RibbonHost;
                        settingPickerHost1.AutoSize = true;
                        IUiContainer settingPickerContainer = Factory.UserInterface.Containers.Panel;

                        // The picker's value is tied to this.SettingGuid, so picking an item sets
                        // the engine's current setting by Guid, and the getter shows the engine's
                        // original current setting.
                        settingPickerDescriptor = new QuerySettingUiModelPicker(QueryHeader.Engine, false);
                        settingPickerDescriptor.Initialize(Factory);
                        settingPickerDescriptor.SetBinding(this, "SettingGuid");

                        IUiPickerControl settingPicker = (IUiPickerControl)settingPickerDescriptor.GetControl();
                        settingPicker.UiDockStyle = UiDockStyle.Left;
                        settingPicker.TabStop = false;
                        // Only a change the user makes reaches OnSettingChange. While the
                        // engine-driven block below runs, the flag suppresses the event its
                        // UpdateBinding calls can raise.
                        settingPicker.ValueChangedEvent += (sender) =>
                        {
                            if (!isOriginalSettingChange) OnSettingChange();
                        };
                        // Fixed width of 200; the height stays whatever the control reports.
                        settingPicker.Size = new Size(200, settingPicker.Height);

                        // Runs on the factory's task scheduler through the task manager. It sets
                        // the flag inside the task and returns early if it is already set. The
                        // finally block resets the flag even when Populate or a binding update
                        // throws.
                        QueryHeader.Engine.OriginalSettingChanged += (obj) =>
                        {
                            FendezoApplication.EnvironmentCore.TaskManager.StartNew(() =>
                            {
                                if (isOriginalSettingChange) return;
                                try
                                {
                                    isOriginalSettingChange = true;
                                    // The descriptor's binding is refreshed and the item list is
                                    // rebuilt before the picker re-reads its own bound value.
                                    settingPickerDescriptor.UpdateBinding();
                                    settingPickerDescriptor.Control.Populate();
                                    settingPicker.UpdateBinding();
                                }
                                finally
                                {
                                    isOriginalSettingChange = false;
                                }
                            }, null, Factory.GetTaskScheduler(), null);
                        };

                        IUiControl settingTitle2 = Factory.UserInterface.TextBoxes.CaptionTextBox;
                        settingTitle2.Text = LangSys.GetString("Profile");
                        settingTitle2.BackColor = Color.Transparent;
                        settingTitle2.UiDockStyle = UiDockStyle.Left;
                        settingTitle2.UiPadding = new UiPadding(3);

                        settingPickerContainer.AddControl(settingPicker);
                        settingPickerContainer.AddControl(settingTitle2);

                        settingPickerContainer.AutoSize = false;
                        settingPickerContainer.BackColor = Color.Transparent;
                        // The container's width is the sum of its two children, so a caption 60
                        // wide next to the 200-wide picker gives a 260-wide host at the picker's
                        // height.
                        settingPickerContainer.Size = new Size(settingTitle2.Width + settingPicker.Width, settingPicker.Height);
                        settingPickerHost1.UiControl = settingPickerContainer;

                        return settingPickerHost1;
                    }
                    );

            limitHost =
                new Lazy<IUiRibbonHost>(() =>
                    {
                        IUiRibbonHost limitHost1 = Factory.UserInterface.Toolbars.RibbonHost;
                        limitHost1.AutoSize = true;

                        IUiContainer limitHostContainer = Factory.UserInterface.Containers.Panel;

                        limitTextBox = Factory.UserInterface.NumberBoxes.IntegerTextBox;
                        // Two-way binding to Engine.Limit; every committed value change reloads
                        // the list with the new page size.
                        limitTextBox.SetBinding(QueryHeader.Engine, "Limit");
                        limitTextBox.ValueChangedEvent += (sender) =>
                        {
                            QueryHeader.RefreshListData();
                        };
                        // Empty input (null) is accepted. A value of 0 or -5 sets the localized
                        // error on the box and cancels validation, keeping focus there, while 25
                        // passes. The exception is thrown only so the catch block can hand its
                        // message to SetError.
                        limitTextBox.Validating += (sender, e) =>
                        {
                            try
                            {
                                int? value = limitTextBox.BindValue as int?;
                                if (value != null)
                                    if (value <= 0) throw new Exception(LangSys.GetString("LBL_NETEISINGASIRASULIMITAS"));
                            }
                            catch (Exception ex)
                            {
                                ((IUiControl)sender).SetError(ex, true);
                                e.Cancel = true;
                            }
                        };
                        limitTextBox.UiDockStyle = UiDockStyle.Left;
                        // Fixed width of 50; the height stays as reported.
                        limitTextBox.Size = new Size(50, limitTextBox.Height);
                        limitTextBox.TabStop = false;

                        IUiControl limitTitle = Factory.UserInterface.TextBoxes.CaptionTextBox;
                        limitTitle.Text = LangSys.GetString("RecordsInPage");
                        limitTitle.BackColor = Color.Transparent;
                        limitTitle.UiDockStyle = UiDockStyle.Left;
                        limitTitle.UiPadding = new UiPadding(3);

                        limitHostContainer.AddControl(limitTextBox);
                        limitHostContainer.AddControl(limitTitle);
                        limitHostContainer.AutoSize = false;
                        limitHostContainer.BackColor = Color.Transparent;
                        limitHostContainer.Size = new Size(limitTitle.Width + limitTextBox.Width, limitTextBox.Height);

                        limitHost1.UiControl = limitHostContainer;

                        return limitHost1;
                    }
                    );

            // The height starts at 3 and adds the caption height only when large buttons are
            // allowed. A caption 20 high above a description 20 high gives a 150 by 43 container;
            // with AlwaysShowSmallButtons it is 150 by 23.
            currentSettingDescriptionHost =
                new Lazy<IUiRibbonHost>(() =>
                    {
                        IUiRibbonHost currentSettingDescriptionHost1 = Factory.UserInterface.Toolbars.RibbonHost;
                        currentSettingDescriptionHost1.AutoSize = true;
                        IUiContainer currentSettingDescriptionContainer = Factory.UserInterface.Containers.Panel;

                        // Reading CurrentSettingDescription here creates and binds the description
                        // text box if UpdateBindings has not done so already.
                        CurrentSettingDescription.UiDockStyle = UiDockStyle.Top;
                        currentSettingDescriptionContainer.AddControl(CurrentSettingDescription);

                        int height = 3;
                        if (!Header.AlwaysShowSmallButtons)
                        {
                            IUiControl currentSettingTitle = Factory.UserInterface.TextBoxes.CaptionTextBox;
                            currentSettingTitle.Text = LangSys.GetString("CurrentProfile") + ":";
                            currentSettingTitle.BackColor = Color.Transparent;
                            currentSettingTitle.UiDockStyle = UiDockStyle.Top;

                            currentSettingDescriptionContainer.AddControl(currentSettingTitle);
                            height += currentSettingTitle.Height;
                        }

                        currentSettingDescriptionContainer.AutoSize = false;
                        currentSettingDescriptionContainer.BackColor = Color.Transparent;
                        currentSettingDescriptionContainer.Size = new Size(150, height + CurrentSettingDescription.Height);

                        currentSettingDescriptionHost1.UiControl = currentSettingDescriptionContainer;

                        return currentSettingDescriptionHost1;
                    }
                 );

            settingButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        // Its drop-down items are filled by FillButtons, one per non-picker
                        // setting.
                        return Header.GetDropDownButton(BitmapResources.PropertiesHH, LangSys.GetString("Change"), LangSys.GetString("Change"));
                    }
                    );

            settingsToolbar =
                new Lazy<IUiContainer>(() =>
                    {

                        // The panel is stored in the controls field so QuickSearchContainer can
                        // expose it.
                        controls = Factory.UserInterface.Containers.Panel;
                        int height = 0;

                        // Quick search is added only when the header's ToolbarControls include the
                        // QuickFind flag. Otherwise height stays 0 and the panel is docked at the
                        // top with no height.
                        if ((Header.ToolbarControls & QueryToolbarControls.QuickFind) == QueryToolbarControls.QuickFind)
                        {
                            IUiDataLoader QuickSearch = Factory.UserInterface.Lists.QuickSearch;

                            // The box is bound to Contents.QuickSearchText, and loading data
                            // refreshes the list. SearchTextChanged copies the model text back
                            // into the box, for example after ClearCurrentProfileFilters empties
                            // it. FocusQuickFind lets the contents move focus here.
                            QuickSearch.LoadData += (item, e) =>
                            {
                                Header.HeaderControl.PerformRefreshData();
                            };
                            QuickSearch.SetBinding(Header.Contents, "QuickSearchText");
                            Header.Contents.SearchTextChanged += (sender, e) =>
                            {
                                QuickSearch.UpdateBinding();
                            };
                            Header.Contents.FocusQuickFind += (sender, e) =>
                            {
                                QuickSearch.Focus();
                            };

                            height = QuickSearch.Height;
                            QuickSearch.UiDockStyle = UiDockStyle.Right;
                            controls.AddControl(QuickSearch);
                        }

                        controls.UiDockStyle = UiDockStyle.Top;
                        controls.AutoSize = false;
                        controls.Height = height;

                        return controls;
                    }
                    );

            listPanel =
                new Lazy<IUiRibbonPanel>(() =>
                    {
                        IUiRibbonPanel panelList = Factory.UserInterface.Toolbars.RibbonPanel;
                        panelList.Text = LangSys.GetString("TRN_LBL_SARASAS");
                        return panelList;
                    }
                  );

            refreshButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.RefreshData, (sender, e) =>
                        {
                            QueryHeader.RefreshListData();
                        }, LangSys.GetString("SoldavikWebMDIRefresh"), LangSys.GetString("SoldavikWebMDIRefresh"), false);
                    }
                    );

            profilesButton =
                new Lazy<IUiRibbonButton>(() =>
                        {
                            return Header.GetEditButton(BitmapResources.Gear, (sender, e) =>
                            {
                                ShowProfilesList();
                            }, LangSys.GetString("Profiles"), LangSys.GetString("Profiles"), true);
                        }
                    );

            saveButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.Save, (sender, e) =>
                            {
                                SaveProfile();
                            }, LangSys.GetString("ISSAUGOTI"), LangSys.GetString("ISSAUGOTI"), true);
                    }
                    );

            editCurrentButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.EditDocument, (sender, e) =>
                        {
                            EditCurrentProfile(QueryHeader.Engine, Factory, () => { QueryHeader.RefreshListData(); }, "", false);
                        }, LangSys.GetString("TRD_CMD_CRMEIGA_EDIT_TOOL"), LangSys.GetString("TRD_CMD_CRMEIGA_EDIT_TOOL"), false);
                    }
                    );

            clearCurrentFiltersButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.DeleteDocument, (sender, e) =>
                        {
                            ClearCurrentProfileFilters();
                        }, LangSys.GetString("ClearCriteria"), LangSys.GetString("ClearCriteria"), false);
                    }
                    );

            filterClearButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.FilterDelete, (sender, e) =>
                        {
                            ClearCurrentProfileFilters(true);
                        }, LangSys.GetString("LBL_CMD_ISVALYTI"), LangSys.GetString("LBL_CMD_ISVALYTI"), false);
                    }
                    );

            // The first icon depends on core.FilterDescription; ShowFilterColor later replaces it
            // based on the engine's actual filters.
            filterDropDown =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return string.IsNullOrWhiteSpace(core.FilterDescription) ?
                            Header.GetDropDownButton(BitmapResources.Filter, LangSys.GetString("PAG_SARASOFILTRAS"), LangSys.GetString("PAG_SARASOFILTRAS"))
                            :
                            Header.GetDropDownButton(BitmapResources.RedFilter, LangSys.GetString("PAG_SARASOFILTRAS"), LangSys.GetString("PAG_SARASOFILTRAS"));
                    }
                    );

            filterButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.Filter, (sender, e) =>
                        {
                            EditCurrentProfile(QueryHeader.Engine, Factory, () => { QueryHeader.RefreshListData(); }, "Full", false);
                        }, LangSys.GetString("FullFilter"), LangSys.GetString("PAG_SARASOFILTRAS"), true);
                    }
                    );

            quickFilterButton =
                new Lazy<IUiRibbonButton>(() =>
                {
                    // The first icon reflects IsQuickFilterHidden: an unchecked box when hidden,
                    // checked when shown, scaled to 30 by 30. ShowHideQuickFilter keeps it in step
                    // afterwards.
                    return QueryHeader.Engine.IsQuickFilterHidden ? Header.GetEditButton(BitmapResources.UncheckedCheckBox.GetThumbnailImage(30, 30, null, IntPtr.Zero), (sender, e) =>
                        {
                            ShowHideQuickFilter();
                        }, LangSys.GetString("Quick"), LangSys.GetString("Quick"), true)
                        : Header.GetEditButton(BitmapResources.CheckedCheckBox.GetThumbnailImage(30, 30, null, IntPtr.Zero), (sender, e) =>
                        {
                            ShowHideQuickFilter();
                        }, LangSys.GetString("Quick"), LangSys.GetString("Quick"), true);
                }
                );

            sortButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.Sort, (sender, e) =>
                        {
                            // Each editor button differs only in the start page passed: "" for
                            // edit, "Full" for filter, "SortGroup" for sort and "Columns" for
                            // columns.
                            EditCurrentProfile(QueryHeader.Engine, Factory, () => { QueryHeader.RefreshListData(); }, "SortGroup", false);
                        }, LangSys.GetString("PAG_SARASORUSIAVIMAS"), LangSys.GetString("PAG_SARASORUSIAVIMAS"), false);
                    }
                    );

            columnsButton =
                new Lazy<IUiRibbonButton>(() =>
                    {
                        return Header.GetEditButton(BitmapResources.Columns, (sender, e) =>
                        {
                            EditCurrentProfile(QueryHeader.Engine, Factory, () => { QueryHeader.RefreshListData(); }, "Columns", false);
                        }, LangSys.GetString("SoldavikWebSettingsListFields"), LangSys.GetString("LBL_STULPELIS "), false);
                    });
        }

        /// <summary>
        /// The icon is red when the engine has any full filter or any quick filter item that is not
        /// empty. With no filters and one filled quick filter it is red; with every quick filter
        /// empty it is plain.
        /// </summary>
        public void ShowFilterColor()
        {
            if (QueryHeader.Engine.Filters.Count > 0 || QueryHeader.Engine.QuickFilter.Any(item => !item.IsEmpty))
                FilterDropDown.Image = BitmapResources.RedFilter;
            else
                FilterDropDown.Image = BitmapResources.Filter;
        }

        /// <summary>
        /// Flips the engine flag and swaps both icons. Each new thumbnail uses the size of the
        /// image it replaces, so the large and small icons keep their dimensions. The list is then
        /// reloaded.
        /// </summary>
        private void ShowHideQuickFilter()
        {
            QueryHeader.Engine.IsQuickFilterHidden = !QueryHeader.Engine.IsQuickFilterHidden;
            if (QueryHeader.Engine.IsQuickFilterHidden)
            {
                QuickFilterButton.Image = BitmapResources.UncheckedCheckBox.GetThumbnailImage(QuickFilterButton.Image.Width, QuickFilterButton.Image.Height, null, IntPtr.Zero);
                QuickFilterButton.SmallImage = BitmapResources.UncheckedCheckBox.GetThumbnailImage(QuickFilterButton.SmallImage.Width, QuickFilterButton.SmallImage.Height, null, IntPtr.Zero);
            }
            else
            {
                QuickFilterButton.Image = BitmapResources.CheckedCheckBox.GetThumbnailImage(QuickFilterButton.Image.Width, QuickFilterButton.Image.Height, null, IntPtr.Zero);
                QuickFilterButton.SmallImage = BitmapResources.CheckedCheckBox.GetThumbnailImage(QuickFilterButton.SmallImage.Width, QuickFilterButton.SmallImage.Height, null, IntPtr.Zero);
            }
            QueryHeader.RefreshListData();
        }

        /// <summary>
        /// Recolors the filter icon and refreshes the data right away, then schedules the picker
        /// repopulation and rebinding through UiSystem.
        /// </summary>
        private void OnSettingChange()
        {
            ShowFilterColor();
            Header.HeaderControl.PerformRefreshData();

            // The flag is set only once the scheduled work starts, so it blocks further scheduling
            // while that work runs, for example if Populate raises the picker's change event.
            if (!isSettingPopulate)
            {
                UiSystem.StartNew(() =>
                {
                    isSettingPopulate = true;
                    settingPickerDescriptor.Control.Populate();
                    UpdateBindings();
                    isSettingPopulate = false;
                });
            }
        }

        /// <summary>
        /// FillButtons runs first, which creates SettingButton and its drop-down. The refresh
        /// button is always added first. The final UpdateBindings relies on SettingPickerHost, and
        /// so settingPickerDescriptor, having been created by either layout.
        /// </summary>
        public override void Initialize()
        {
            FillButtons();

            // Switching ribbon tabs rebinds the controls, so they show the engine's current values
            // when the tab becomes visible.
            this.Header.Ribbon.ActiveTabChanged += (sender, e) =>
            {
                UpdateBindings();
            };

            QueryHeader.CurrentSettingPanel.UiItems.Add(RefreshButton);

            QueryHeader.CurrentSettingPanel.UiItems.Add(Factory.UserInterface.Toolbars.RibbonSeparator);

            // Full layout: a separate clear button, sort, columns and the records-per-page box.
            // The compact layout puts the clear button inside the filter drop-down at Compact to
            // Medium size and leaves out sort, columns and the limit box, so limitTextBox stays
            // null.
            if (FendezoApplication.EnvironmentCore.MustShowLimitHost)
            {
                QueryHeader.CurrentSettingPanel.UiItems.Add(FilterClearButton);
                FilterDropDown.UiDropDownItems.Add(FilterButton);
                FilterDropDown.UiDropDownItems.Add(QuickFilterButton);
                QueryHeader.CurrentSettingPanel.UiItems.Add(FilterDropDown);
                QueryHeader.CurrentSettingPanel.UiItems.Add(SortButton);
                QueryHeader.CurrentSettingPanel.UiItems.Add(ColumnsButton);
                QueryHeader.CurrentSettingPanel.UiItems.Add(LimitHost);
                QueryHeader.CurrentSettingPanel.UiItems.Add(Factory.UserInterface.Toolbars.RibbonSeparator);
                QueryHeader.CurrentSettingPanel.UiItems.Add(SettingPickerHost);
                QueryHeader.CurrentSettingPanel.UiItems.Add(Factory.UserInterface.Toolbars.RibbonSeparator);
                QueryHeader.CurrentSettingPanel.UiItems.Add(SaveButton);
                QueryHeader.CurrentSettingPanel.UiItems.Add(ProfilesButton);
            }
            else
            {
                FilterDropDown.UiDropDownItems.Add(FilterButton);
                var fcb = FilterClearButton;
                fcb.UiMinSizeMode = UiRibbonElementSizeMode.Compact;
                fcb.UiMaxSizeMode = UiRibbonElementSizeMode.Medium;
                FilterDropDown.UiDropDownItems.Add(fcb);
                FilterDropDown.UiDropDownItems.Add(QuickFilterButton);
                QueryHeader.CurrentSettingPanel.UiItems.Add(FilterDropDown);

                QueryHeader.CurrentSettingPanel.UiItems.Add(Factory.UserInterface.Toolbars.RibbonSeparator);
                QueryHeader.CurrentSettingPanel.UiItems.Add(SettingPickerHost);
                QueryHeader.CurrentSettingPanel.UiItems.Add(Factory.UserInterface.Toolbars.RibbonSeparator);
                QueryHeader.CurrentSettingPanel.UiItems.Add(SaveButton);
                QueryHeader.CurrentSettingPanel.UiItems.Add(ProfilesButton);
            }

            UpdateBindings();
        }
        /// <summary>
        /// Each of these getters runs its factory on the first read and returns that same instance
        /// afterwards.
        /// </summary>
        internal IUiRibbonButton FilterClearButton
        {
            get
            {
                return filterClearButton.Value;
            }
        }

        internal IUiRibbonButton FilterDropDown
        {
            get
            {
                return filterDropDown.Value;
            }
        }

        internal IUiRibbonButton FilterButton
        {
            get
            {
                return filterButton.Value;
            }
        }

        internal IUiRibbonButton QuickFilterButton
        {
            get
            {
                return quickFilterButton.Value;
            }
        }

        internal IUiRibbonButton SortButton
        {
            get
            {
                return sortButton.Value;
            }
        }

        internal IUiRibbonButton ColumnsButton
        {
            get
            {
                return columnsButton.Value;
            }
        } 

        internal IUiRibbonHost LimitHost
        {
            get
            {
                return limitHost.Value;
            }
        }

        internal IUiContainer SettingsToolbar
        {
            get
            {
                return settingsToolbar.Value;
            }
        }

        internal IUiBindableControl CurrentSettingDescription
        {
            get
            {
                return currentSettingDescription.Value;
            }
        }

        internal IUiRibbonHost SettingPickerHost
        {
            get
            {
                return settingPickerHost.Value;
            }
        }

        internal IUiRibbonHost CurrentSettingDescriptionHost
        {
            get
            {
                return currentSettingDescriptionHost.Value;
            }
        }

        internal IUiRibbonButton SettingButton
        {
            get
            {
                return settingButton.Value;
            }
        }

        public IUiRibbonButton RefreshButton
        {
            get
            {
                return refreshButton.Value;
            }
        }

        internal IUiRibbonButton ProfilesButton
        {
            get
            {
                return profilesButton.Value;
            }
        }

        internal IUiRibbonButton SaveButton
        {
            get
            {
                return saveButton.Value;
            }
        }

        internal IUiRibbonButton EditCurrentButton
        {
            get
            {
                return editCurrentButton.Value;
            }
        }

        internal IUiRibbonButton ClearCurrentFiltersButton
        {
            get
            {
                return clearCurrentFiltersButton.Value;
            }
        }

        internal IUiRibbonPanel ListPanel
        {
            get
            {
                return listPanel.Value;
            }
        }

        /// <summary>
        /// Binds the description again to Engine.CurrentSetting, which can be a different object
        /// since the last call. The limit box is bound again only if it exists, and the picker only
        /// if its control exists. This also creates the description text box and its host if they
        /// have not been read yet.
        /// </summary>
        internal override void UpdateBindings()
        {
            CurrentSettingDescription.SetBinding(QueryHeader.Engine.CurrentSetting, "Description");

            if (limitTextBox != null) { limitTextBox.SetBinding(QueryHeader.Engine, "Limit"); limitTextBox.UpdateBinding(); }
            if (settingPickerDescriptor.Control != null) settingPickerDescriptor.Control.UpdateBinding();

            // Resets the host to the 150 width its factory gave it.
            CurrentSettingDescriptionHost.UiControl.Width = 150;
        }
        /// <summary>
        /// Returns null until SettingsToolbar has been read.
        /// </summary>
        public IUiContainer QuickSearchContainer
        {
            get
            {
                return controls;
            }
        }

        /// <summary>
        /// Clears the drop-down and the mapper list, then adds a mapper for each engine setting
        /// except picker settings, using the checked and empty images. When a mapper reports a
        /// setting change, the data is refreshed, every mapper's image is reset and the controls
        /// are rebound.
        /// </summary>
        private void FillButtons()
        {
            SettingButton.UiDropDownItems.Clear();
            settingsButtons = new List<SettingMapper>();
            Image white = BitmapResources.Checked;
            Image empty = BitmapResources.empty;

            foreach (QuerySettingCore item in QueryHeader.Engine.Settings)
            {
                if (item.IsPickerSetting) continue;
                var mapper = new SettingMapper(item, this.Header.Factory.UserInterface.Toolbars.RibbonButton, white, empty);
                mapper.SettingChanged += (sender, e) =>
                {
                    Header.HeaderControl.PerformRefreshData();
                    SetButtonsImage();
                    UpdateBindings();
                };
                settingsButtons.Add(mapper);
                SettingButton.UiDropDownItems.Add((IUiRibbonButton)mapper.Button);
            }

            SetButtonsImage();
        }

        /// <summary>
        /// Asks each mapper to set its own image from the checked and empty images it was given.
        /// </summary>
        private void SetButtonsImage()
        {
            settingsButtons.ForEach(item => item.SetImage());
        }

        /// <summary>
        /// The dialog opens at the profiles button's screen rectangle, and a Refresh result reloads
        /// the list. Afterwards the engine's settings are reloaded, whatever the dialog returned.
        /// The picker is repopulated, bindings are renewed and the drop-down buttons are rebuilt.
        /// </summary>
        private void ShowProfilesList()
        {
            var settingListForm = new QuerySettingSelectorUiModelForm(QueryHeader.Engine, ProfilesButton.ScreenRectangle);
            settingListForm.Initialize(this.Header.Factory.OriginalFactory);
            var control = (IUiForm)settingListForm.GetControl();
            control.Initialize();
            if (control.UiShowDialog() == FendezoAction.Refresh)
                QueryHeader.RefreshListData();

            // The current selection is captured as an id before the reload and looked up again by
            // that id afterwards. A system setting is kept by its SystemGuid, any other by its
            // Guid. With no original current setting, neither id is set and nothing is restored.
            string oldValue = string.Empty, systemValue = string.Empty;
            if (QueryHeader.Engine.OriginalCurrentSetting != null)
                if (QueryHeader.Engine.OriginalCurrentSetting.IsSystem)
                    systemValue = QueryHeader.Engine.OriginalCurrentSetting.SystemGuid;
                else
                    oldValue = SettingGuid;

            // Clearing IsInitialized first makes the following Initialize call load the settings
            // again.
            QueryHeader.Engine.Settings.IsInitialized = false;
            QueryHeader.Engine.Settings.Initialize(true, true);

            if (!string.IsNullOrEmpty(oldValue))
                SettingGuid = oldValue;
            else
                if (!string.IsNullOrEmpty(systemValue))
                QueryHeader.Engine.SetCurrentSettingBySystemGuid(systemValue);

            settingPickerDescriptor.Control.Populate();

            UpdateBindings();
            FillButtons();
        }

        /// <summary>
        /// A Refresh result from the save dialog reloads the list. The picker is repopulated and
        /// rebound whatever the result, so the profile list reflects what the dialog saved.
        /// </summary>
        private void SaveProfile()
        {
            var saver = new QuerySettingSaverUiModelForm();
            saver.Initialize(this.Header.Factory.OriginalFactory, QueryHeader.Engine, false);

            if (((IUiForm)saver.GetControl()).UiShowDialog() == FendezoAction.Refresh)
                QueryHeader.RefreshListData();

            settingPickerDescriptor.Control.Populate();
            UpdateBindings();
        }

        /// <summary>
        /// Always clears the search text and quick filter, and clears the full Filters too unless
        /// quickOnly is true. Raising SearchTextChanged makes the quick search box pick up the
        /// empty text, and the list is then reloaded.
        /// </summary>
        private void ClearCurrentProfileFilters(bool quickOnly = false)
        {
            QueryHeader.Engine.QuickSearchText = "";

            QueryHeader.Engine.QuickFilter.Clear();
            if (!quickOnly) QueryHeader.Engine.Filters.Clear();

            QueryHeader.Contents.OnSearchTextChanged(this, new EventArgs());
            QueryHeader.RefreshListData();
        }

        /// <summary>
        /// Wraps engine.CurrentSetting in a data engine and asks the query manager for a controller
        /// in edit mode, without database row editing. The cast throws InvalidCastException if the
        /// manager returns another controller type. startPage selects the editor's opening page.
        /// refreshAction runs only when the dialog returns Refresh.
        /// </summary>
        public static void EditCurrentProfile(QueryEngineCore engine, Controls.Factory factory, Action refreshAction, string startPage = "", bool columnsOnly = false)
        {
            var dataEngine = new QuerySettingDataEngine(engine, engine.CurrentSetting);
            var querySettingController =
                engine.Environment.QueryManager.GetQueryController(factory.OriginalFactory, dataEngine.DataSource);
            querySettingController.IsEditMode = true;
            querySettingController.IsDatabaseRowEditMode = false;
            ((QuerySettingUiModelControllerCore)querySettingController).StartupPage = startPage;
            ((QuerySettingUiModelControllerCore)querySettingController).ColumnsTabOnly = columnsOnly;
            var querySettingForm = new QuerySettingUiModelForm();
            querySettingForm.Initialize(querySettingController, false);
            if (((IUiForm)querySettingForm.GetControl()).UiShowDialog() == FendezoAction.Refresh)
            {
                refreshAction();
            }
        }
    }
}
