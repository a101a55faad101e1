using System.Collections;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Lays out the profile editor of a query setting (the controller's data source): its name and
    /// description, then a page for each of its columns, filters and sort. The columns page lists
    /// the columns with their widths, and its button opens the column chooser; the list is filled
    /// again after a choice is accepted. The filters page shows the filters as text. The editor
    /// opens on the controller's StartupPage ("Columns", "Full" for the filters, "SortGroup"), and
    /// with ColumnsTabOnly it has the columns page alone.
    /// </summary>
    public class QuerySettingUiModelDescriptor : UiModelDescriptor<QuerySettingUiModelControllerCore>
    {
        private const string ColumnsPage = "Columns";
        private const string FiltersPage = "Full";
        private const string SortPage = "SortGroup";

        private UiModelPageFrameDescriptor pageFrame;

        public QuerySettingUiModelDescriptor(QuerySettingUiModelControllerCore controller) : base(controller)
        {
        }

        protected override void InitializeComponents()
        {
            QuerySettingCore setting = controller.DataSource;
            Add(GetTextControl("NameTextBox", LangSys.GetString("DataProfile"), setting, "Name"))
            .Add(new UiModelNextLine())
            .Add(GetTextControl("DescriptionTextBox", LangSys.GetString("Description"), setting, "Description"));

            pageFrame = new UiModelPageFrameDescriptor();
            pageFrame.Initialize(Factory);
            pageFrame.AddPage(ColumnsPage, LangSys.GetString("Columns"), () => GetColumnsPage(setting));
            if (!controller.ColumnsTabOnly)
            {
                pageFrame.AddPage(FiltersPage, LangSys.GetString("Filters"), () => GetFiltersPage(setting));
                pageFrame.AddPage(SortPage, LangSys.GetString("LBL_RUSIAVIMO_TVARKA"), () => GetSortPage(setting));
            }
            IUiControl pages = pageFrame.GetControl();
            if (pageFrame.Pages.Contains(controller.StartupPage ?? ""))
            {
                pageFrame.Control.ForceSelectTab(controller.StartupPage);
            }
            pages.UiDockStyle = UiDockStyle.Fill;
            Add(new UiModelGroupCustom(pages) { Resizable = true });
        }

        private UiModelControl GetTextControl(string name, string caption, QuerySettingCore setting, string property)
        {
            UiModelControl control = new UiModelControl(Factory, name, caption,
                Factory.UserInterface.TextBoxes.TextBox, Factory.UserInterface.TextBoxes.CaptionTextBox,
                Factory.UserInterface.TextBoxes.CaptionTextBox);
            control.SetBinding(setting, property);
            control.HasCaption = true;
            control.Width = 400;
            return control;
        }

        /// <summary>
        /// The columns, and over them the button that opens the column chooser at itself.
        /// </summary>
        private IUiControl GetColumnsPage(QuerySettingCore setting)
        {
            ItemsListDescriptor columns = new ItemsListDescriptor(setting.Columns);
            columns.Columns.Add(GetListColumn("Caption", LangSys.GetString("Field")));
            columns.Columns.Add(GetListColumn("Width", LangSys.GetString("Width")));

            IUiBindableControl chooseButton = Factory.UserInterface.Buttons.Button;
            chooseButton.Caption = LangSys.GetString("Columns");
            chooseButton.UiDockStyle = UiDockStyle.Top;
            chooseButton.Click += (sender, e) =>
            {
                var chooser = new QueryColumnsSelectorUiModelForm(setting, chooseButton.ScreenRectangle);
                chooser.Initialize(Factory);
                ((IUiForm)chooser.GetControl()).UiShowDialog();
                if (chooser.Result == 1)
                {
                    columns.PerformListDataLoad();
                }
            };
            return GetPage(columns, chooseButton);
        }

        private IUiControl GetFiltersPage(QuerySettingCore setting)
        {
            IUiControl filters = Factory.UserInterface.TextBoxes.MultilineLabel;
            filters.Text = setting.FilterDescription;
            filters.UiDockStyle = UiDockStyle.Fill;
            return filters;
        }

        private IUiControl GetSortPage(QuerySettingCore setting)
        {
            ItemsListDescriptor sort = new ItemsListDescriptor(setting.Sort);
            sort.Columns.Add(GetListColumn("Description", LangSys.GetString("LBL_RUSIAVIMO_TVARKA")));
            return GetPage(sort, null);
        }

        private IUiControl GetPage(ItemsListDescriptor list, IUiControl top)
        {
            list.Initialize(Factory);
            list.UiDockStyle = UiDockStyle.Fill;
            IUiControl listControl = list.GetControl();
            list.PerformListDataLoad();
            IUiContainer page = Factory.UserInterface.Containers.Panel;
            page.UiDockStyle = UiDockStyle.Fill;
            page.AddControl(listControl);
            if (top != null)
            {
                page.AddControl(top);
            }
            return page;
        }

        /// <summary>
        /// A list column showing the property of the row's item that the field's key names.
        /// </summary>
        internal static ColumnItem GetListColumn(string property, string caption)
        {
            return new ColumnItem(null, new TemplateField(property, null, QueryFieldType.String, caption));
        }

        /// <summary>
        /// The items of one of the setting's lists, as they stand when the list is filled.
        /// </summary>
        private class ItemsListDescriptor : UiModelBaseListDescriptor
        {
            private readonly IEnumerable items;

            public ItemsListDescriptor(IEnumerable items)
            {
                this.items = items;
            }

            public override IEnumerable GetData()
            {
                return items;
            }
        }
    }
}
