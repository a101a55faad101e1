/*
 * Drives the column chooser, the profiles list and the profile editor over a QueryEngineCore built
 * from an OrderQuery template that has a joined customer template. The constructor sets up the UI
 * factory mocks so that each list and multiline label they create is stored in the list and
 * preview fields, which the tests then read. UiSystem and FendezoApplication are global, so
 * Dispose resets both, and the collection attribute keeps these tests from running at the same
 * time as others that use them. Tests work the forms through the grid rows found by Row and check
 * the setting's columns or the preview text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.UserInterface;
using Fendezo.Tests.Orm;
using Fendezo.Tests.UI;
using Moq;
using Xunit;
using static Fendezo.Tests.UI.UiFakes;

namespace Fendezo.Tests.QueryForms
{
    /// <summary>
    /// The query forms over an engine of a template with a joined template (no database): the
    /// column chooser writes the ticks of its field tree into the setting's columns, and the
    /// profiles list previews the profile selected.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class QueryFormsTests : IDisposable
    {
        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();
        private readonly UiFakes fakes = new UiFakes();
        /// <summary>
        /// Holds the most recent list made by the Lists factory. Row and the tests read its model.
        /// </summary>
        private IUiList list;
        /// <summary>
        /// Holds the most recent multiline label, which the profiles list uses as its preview.
        /// </summary>
        private IUiControl preview;

        public QueryFormsTests()
        {
            environment.Application = new FendezoApplication(environment);
            FendezoApplication.Initialize(environment);
            var lists = new Mock<ListsFactory>();
            // The lambda in Returns runs on every access, so each new list replaces the one stored
            // in the field.
            lists.Setup(l => l.List).Returns(() => list = Loose<IUiList>().Object);
            var textBoxes = new Mock<TextBoxesFactory> { DefaultValue = DefaultValue.Mock };
            textBoxes.Setup(t => t.MultilineLabel).Returns(() => (IUiBindableControl)(preview = Loose<IUiBindableControl>().Object));
            fakes.Ui.Setup(u => u.Lists).Returns(lists.Object);
            fakes.Ui.Setup(u => u.TextBoxes).Returns(textBoxes.Object);
            fakes.Ui.Setup(u => u.Buttons).Returns(() => new Mock<ButtonsFactory> { DefaultValue = DefaultValue.Mock }.Object);
            // With DefaultValue.Mock, members that were not set up return mocks instead of null,
            // so the forms can build their containers.
            fakes.Containers.DefaultValue = DefaultValue.Mock;
            UiSystem.Initialize(fakes.Factory, false, true);
        }

        public void Dispose()
        {
            UiSystem.Close();
            FendezoApplication.Initialize(null);
        }

        private class OrderQuery : QueryTemplateCore
        {
            public OrderQuery()
            {
                QueryId = "forms_order";
                KeyField = "ID";
                FromExpression = "forms_order o<<BG>>";
                Fields.Add(new TemplateField("ID", "o<<BG>>.Id", QueryFieldType.Integer, "Id"));
                Fields.Add(new TemplateField("CODE", "o<<BG>>.Code", QueryFieldType.String, "Code"));
                Fields.Add(new TemplateField("AMOUNT", "o<<BG>>.Amount", QueryFieldType.Money, "Amount"));
                // The joined customer template shows up in the view tree as a node with its own
                // NAME field.
                QueryTemplateCore customer = new QueryTemplateCore { HeaderText = "Customer", FromExpression = "forms_customer c<<BG>>", JoinExpression = "c<<BG>>.Id = o<<BC>>.CustomerId" };
                customer.Fields.Add(new TemplateField("NAME", "c<<BG>>.Name", QueryFieldType.String, "Name"));
                Items.Add(customer);
                // The default columns are CODE and the customer's NAME, so the chooser opens with
                // those two ticked and AMOUNT not ticked.
                DefaultColumns.Add(new ColumnItem(null, Fields["CODE"]));
                DefaultColumns.Add(new ColumnItem(null, customer.Fields["NAME"]));
                // The system profile Big has the single column AMOUNT and the filter AMOUNT >= 50.
                // Its name, description, column and filter make up the preview text checked later.
                QuerySettingCore big = new QuerySettingCore { Name = "Big", Description = "Large orders", IsSystem = true, SystemGuid = "forms_order.Big" };
                big.Columns.Add(new ColumnItem(big, Fields["AMOUNT"]));
                big.Filters.Add(new FilterExpression(big, Fields["AMOUNT"], ">=", new FilterValue(50m)));
                Settings.Add(big);
            }
        }

        private QueryEngineCore NewEngine()
        {
            QueryEngineCore engine = new QueryEngineCore(environment, new OrderQuery(), false, false);
            engine.Initialize("test");
            return engine;
        }

        private UiGridDataRow Row(object data)
        {
            // A row is found by reference equality between its Data and a view tree item or a
            // setting.
            return ((UiGridBaseContents)list.Model).Data.Rows.First(row => row.Data == data);
        }

        [Fact]
        public async Task ColumnChooser_WritesTheTickedFieldsInTreeOrderIntoTheColumnsOnAccept()
        {
            QueryEngineCore engine = NewEngine();
            QuerySettingCore setting = engine.CurrentSetting;
            // The first column is CODE. Its width is set here so the test can check that the width
            // survives accept.
            setting.Columns.First().Width = 250;
            var form = new QueryColumnsSelectorUiModelForm(setting, new Rectangle(10, 20, 30, 40));
            form.Initialize(fakes.Factory);
            QueryViewTreeItem code = form.ViewTree.First(item => item.Key == "CODE");
            QueryViewTreeItem amount = form.ViewTree.First(item => item.Key == "AMOUNT");
            // The customer node is the first item that has a ViewNode, and its only child is NAME.
            QueryViewTreeItem customer = form.ViewTree.First(item => item.ViewNode != null);
            QueryViewTreeItem name = customer.ViewNode.Single();

            Assert.True(list.CheckBoxes);
            Assert.True(Row(code).IsChecked);
            Assert.True(Row(name).IsChecked);
            Assert.False(Row(amount).IsChecked);

            // Ticking changes the columns straight away. Before accept they read CODE and NAME2
            // and do not include AMOUNT. Accept then rewrites them from the ticks, in tree order.
            Row(name).IsChecked = false;
            Row(customer).IsChecked = true;
            Row(amount).IsChecked = true;
            Assert.Equal(new[] { "CODE", "NAME2" }, setting.Columns.Select(item => item.Key));

            await form.OnAcceptClickAwaitable(this, EventArgs.Empty);

            // Accept sets the form's Result to 1.
            Assert.Equal(1, form.Result);
            Assert.Equal(new[] { "CODE", "AMOUNT" }, setting.Columns.Select(item => item.Key));
            // CODE keeps its width of 250 through accept.
            Assert.Equal(250, setting.Columns[0].Width);
            // The new AMOUNT column belongs to this setting.
            Assert.Same(setting, setting.Columns[1].Setting);
        }

        [Fact]
        public void ProfilesList_OpensOnTheCurrentProfileAndPreviewsTheOneSelected()
        {
            QueryEngineCore engine = NewEngine();
            QuerySettingCore big = engine.Settings.First(item => item.Name == "Big");
            QuerySettingCore mine = new QuerySettingCore(engine) { Name = "Mine" };
            engine.Settings.Add(mine);
            // A picker-only setting must not appear in the list.
            engine.Settings.Add(new QuerySettingCore(engine) { Name = "Picker only", IsPickerSetting = true });
            // Big is made current so that the list opens with it selected.
            engine.SetCurrentSetting(big);
            var descriptor = new QuerySettingsUiModelListWithPreviewDescriptor(engine);
            descriptor.Initialize(fakes.Factory);

            // GetControl builds the list and the preview label, which fills the list and preview
            // fields.
            descriptor.GetControl();

            Assert.Equal(engine.Settings.Where(item => !item.IsPickerSetting), ((UiGridBaseContents)list.Model).Data.Rows.Select(row => row.Data));
            Assert.Same(big, descriptor.SelectedSetting);
            // The preview joins the name, the description, a Columns line and a Filters line with
            // \n.
            Assert.Equal("Big\nLarge orders\n" + LangSys.GetString("Columns") + ": Amount\n" + LangSys.GetString("Filters") + ": " + big.FilterDescription, preview.Text);

            ((UiGridBaseContents)list.Model).SelectedRow = Row(mine);

            // Selecting another row changes SelectedSetting. Mine has no description and no
            // columns, so its preview is just its name.
            Assert.Same(mine, descriptor.SelectedSetting);
            Assert.Equal("Mine", preview.Text);
        }

        [Fact]
        public void ProfileEditor_OpensOnThePageTheRibbonAsksForOrOnTheColumnsAlone()
        {
            QueryEngineCore engine = NewEngine();
            // Builds a controller with the page to open and the columns-only flag, then reads the
            // private pageFrame field by reflection to get at its pages.
            UiModelPageFrameDescriptor Open(string startupPage, bool columnsOnly)
            {
                var controller = new QuerySettingUiModelControllerCore(fakes.Factory, engine.CurrentSetting) { StartupPage = startupPage, ColumnsTabOnly = columnsOnly };
                var descriptor = new QuerySettingUiModelDescriptor(controller);
                descriptor.Initialize(fakes.Factory);
                descriptor.GetControl();
                return (UiModelPageFrameDescriptor)typeof(QuerySettingUiModelDescriptor).GetField("pageFrame", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(descriptor);
            }

            UiModelPageFrameDescriptor sortOpened = Open("SortGroup", false);
            // All three pages are built, and the control is told to select the SortGroup tab.
            Assert.Equal(new[] { "Columns", "Full", "SortGroup" }, sortOpened.Pages.Select(page => page.Key));
            Mock.Get(sortOpened.Control).Verify(control => control.ForceSelectTab("SortGroup"));

            // With ColumnsTabOnly set, only the Columns page is built.
            Assert.Equal(new[] { "Columns" }, Open("Columns", true).Pages.Select(page => page.Key));
        }
    }
}
