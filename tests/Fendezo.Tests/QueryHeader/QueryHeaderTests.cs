/*
 * Tests QueryListHeaderUserControl over an OrderEngine whose export and print permissions can be
 * switched. The ribbon control mocks use real lists for their items, so tests can look at the
 * ribbon the header builds. Every tab goes into the shared tabs field, and each tab, panel and
 * button mock gets its own empty list from WithList. NewHeader initializes the header and calls
 * GetControl, which builds the actions menu and the tabs that tests then click through Click.
 * Dispose closes UiSystem and clears FendezoApplication after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Tests.Orm;
using Fendezo.Tests.UI;
using Moq;
using Xunit;
using static Fendezo.Tests.UI.UiFakes;

namespace Fendezo.Tests.QueryHeader
{
    /// <summary>
    /// The query list header over an engine of a template (no database) and mock platform
    /// controls: the multiple-selection toggle of the actions menu, the export tab as the engine
    /// allows it, and the profile binding of the setting ribbon.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class QueryHeaderTests : IDisposable
    {
        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();
        private readonly UiFakes fakes = new UiFakes();
        /// <summary>
        /// Collects every tab the header adds to the one ribbon. When an export tab is built, it
        /// comes second.
        /// </summary>
        private readonly List<IUiRibbonItem> tabs = new List<IUiRibbonItem>();

        public QueryHeaderTests()
        {
            environment.Application = new FendezoApplication(environment);
            FendezoApplication.Initialize(environment);
            var ribbon = Loose<IUiRibbon>().Object;
            // The ribbon's UiTabs returns this list, so any tab the header adds lands here.
            Mock.Get(ribbon).Setup(r => r.UiTabs).Returns(tabs);
            fakes.Toolbars.DefaultValue = DefaultValue.Mock;
            fakes.Toolbars.Setup(t => t.Ribbon).Returns(ribbon);
            // The lambda gives a new tab on each call, and each tab has its own panel list.
            fakes.Toolbars.Setup(t => t.RibbonTab).Returns(() => WithList<IUiRibbonTab>(t => t.UiPanels));
            fakes.Toolbars.Setup(t => t.RibbonPanel).Returns(() => WithList<IUiRibbonPanel>(p => p.UiItems));
            fakes.Toolbars.Setup(t => t.RibbonButton).Returns(() => WithList<IUiRibbonButton>(b => b.UiDropDownItems));
            fakes.Toolbars.Setup(t => t.RibbonHost).Returns(() => Loose<IUiRibbonHost>().Object);
            fakes.Containers.DefaultValue = DefaultValue.Mock;
            fakes.Containers.Setup(c => c.Panel).Returns(() => Loose<IUiContainer>().Object);
            fakes.Ui.DefaultValue = DefaultValue.Mock;
            UiSystem.Initialize(fakes.Factory, false, true);
        }

        public void Dispose()
        {
            UiSystem.Close();
            FendezoApplication.Initialize(null);
        }

        /// <summary>
        /// Makes a loose mock and sets the chosen list property, for example UiPanels of a tab, to
        /// return a new empty list.
        /// </summary>
        private static T WithList<T>(System.Linq.Expressions.Expression<Func<T, IList<IUiRibbonItem>>> items) where T : class
        {
            T item = Loose<T>().Object;
            Mock.Get(item).Setup(items).Returns(new List<IUiRibbonItem>());
            return item;
        }

        private class OrderQuery : QueryTemplateCore
        {
            public OrderQuery()
            {
                QueryId = "header_order";
                KeyField = "ID";
                FromExpression = "header_order o<<BG>>";
                Fields.Add(new TemplateField("ID", "o<<BG>>.Id", QueryFieldType.Integer, "Id"));
                Fields.Add(new TemplateField("CODE", "o<<BG>>.Code", QueryFieldType.String, "Code"));
                DefaultColumns.Add(new ColumnItem(null, Fields["CODE"]));
                Settings.Add(new QuerySettingCore { Name = "Big", IsSystem = true, SystemGuid = "header_order.Big" });
            }
        }

        private class OrderEngine : QueryEngineCore
        {
            public OrderEngine(ApplicationEnvironmentCore environment) : base(environment, new OrderQuery(), false, false)
            {
            }

            /// <summary>
            /// Both permissions start as true. The overrides below let a test switch them before
            /// the header is built.
            /// </summary>
            public bool Export { get; set; } = true;
            public bool Print { get; set; } = true;
            public override bool IsExportEnabled => Export;
            public override bool IsPrintEnabled => Print;
        }

        private OrderEngine NewEngine()
        {
            var engine = new OrderEngine(environment);
            engine.Initialize("test");
            return engine;
        }

        private QueryListHeaderUserControl NewHeader(QueryEngineCore engine, UiGridBaseContents contents, QueryToolbarControls flags)
        {
            var header = new QueryListHeaderUserControl(engine, contents) { ToolbarControls = flags };
            header.Initialize(fakes.Factory);
            header.GetControl();
            return header;
        }

        private static void Click(IUiControl button)
        {
            // Raise calls the handlers attached to the mock's Click event, just as a user click
            // would.
            Mock.Get(button).Raise(b => b.Click += null, EventArgs.Empty);
        }

        [Fact]
        public void SelectModeButton_TogglesMultipleSelectionThenReloadsAndSelectsAll()
        {
            var calls = new List<string>();
            // CallBase runs the real code of the contents. Only SelectAll is replaced, so that its
            // call can be recorded.
            var contents = new Mock<UiListGridContents> { CallBase = true };
            contents.Setup(c => c.SelectAll()).Callback(() => calls.Add("select all"));
            // Reloads are recorded in the same list, so the order of the two calls can be checked.
            contents.Object.RefreshData += (sender, e) => calls.Add("reload");
            QueryListHeaderUserControl header = NewHeader(NewEngine(), contents.Object, QueryToolbarControls.RefreshButton);
            // After the separator: the select-mode button, then bulk change.
            IList<IUiRibbonItem> actions = header.ActionsButton.UiDropDownItems;
            Assert.Equal(3, actions.Count);
            var selectMode = (IUiRibbonButton)actions[1];

            // The first click turns multiple selection on, reloads, and then selects all, in that
            // order. The second click turns multiple selection off again.
            Click(selectMode);

            Assert.True(contents.Object.EnableMultipleRowsSelection);
            Assert.Equal(new[] { "reload", "select all" }, calls);
            Assert.Equal(new System.Drawing.Size(24, 24), selectMode.Image.Size);

            Click(selectMode);

            Assert.False(contents.Object.EnableMultipleRowsSelection);
        }

        [Theory]
        [InlineData(QueryToolbarControls.RefreshButton, true)]
        [InlineData(QueryToolbarControls.None, false)]
        [InlineData(QueryToolbarControls.RefreshButton | QueryToolbarControls.ForbidSelectionMode, false)]
        public void ActionsMenu_OffersSelectModeOnlyWithRefreshAndNotForbidden(QueryToolbarControls flags, bool offered)
        {
            // With bulk change turned off, the menu has two items when select mode is offered and
            // one when it is not. RefreshButton gives 2, while None or a forbidden select mode
            // gives 1.
            var contents = new UiListGridContents { CanBulkDataChange = false };
            QueryListHeaderUserControl header = NewHeader(NewEngine(), contents, flags);

            Assert.Equal(offered ? 2 : 1, header.ActionsButton.UiDropDownItems.Count);
        }

        [Theory]
        [InlineData(true, true, 2)]
        [InlineData(false, true, 1)]
        [InlineData(false, false, 0)]
        public void ExportTab_OffersWhatTheEngineAllows(bool export, bool print, int panels)
        {
            OrderEngine engine = NewEngine();
            engine.Export = export;
            engine.Print = print;
            var contents = new UiListGridContents();
            GridExportType? asked = null;
            contents.ExportData += (sender, e) => asked = e.Type;
            QueryListHeaderUserControl header = NewHeader(engine, contents, QueryToolbarControls.None);

            Assert.Equal(export, header.IsExportEnabled);
            Assert.Equal(print, header.IsPrintEnabled);
            // A second tab is added only when export or print is allowed.
            Assert.Equal(panels == 0 ? 1 : 2, tabs.Count);
            if (panels == 0)
                return;
            var exportTab = (IUiRibbonTab)tabs[1];
            Assert.Equal(panels, exportTab.UiPanels.Count);
            // The first button of the first panel asks for Excel when export is allowed. With
            // print alone there is one panel, and its button asks for Printer.
            Click(((IUiRibbonPanel)exportTab.UiPanels[0]).UiItems.OfType<IUiRibbonButton>().First());
            Assert.Equal(export ? GridExportType.Excel : GridExportType.Printer, asked);
        }

        [Fact]
        public void SettingGuid_ReadsAndSetsTheEnginesProfile()
        {
            OrderEngine engine = NewEngine();
            QuerySettingCore big = engine.Settings.First(item => item.Name == "Big");
            QuerySettingCore mine = new QuerySettingCore(engine) { Name = "Mine" };
            engine.Settings.Add(mine);
            // The header is not initialized, yet its setting ribbon controller can already be
            // read.
            var header = new QueryListHeaderUserControl(engine, new UiListGridContents());
            QuerySettingRibbonController controller = header.SettingRibbonController;

            // Setting SettingGuid makes the setting with that Guid the engine's current profile,
            // and the getter returns the same Guid.
            controller.SettingGuid = mine.Guid;

            Assert.Same(mine, engine.OriginalCurrentSetting);
            Assert.Equal(mine.Guid, controller.SettingGuid);

            controller.SettingGuid = big.Guid;

            Assert.Same(big, engine.OriginalCurrentSetting);
        }

        [Fact]
        public void ProfileEditor_IsMadeOverTheSettingOfItsDataEngine()
        {
            // GetQueryController is called on QueryManager, so a manager is attached to the
            // environment first.
            environment.QueryManager = new QueryManagerCore(environment);
            OrderEngine engine = NewEngine();
            var dataEngine = new QuerySettingDataEngine(engine, engine.CurrentSetting);

            QuerySettingUiModelControllerCore controller = environment.QueryManager.GetQueryController(fakes.Factory, dataEngine.DataSource);

            // The editor's controller gets the data engine's setting, which is the engine's
            // current setting object itself.
            Assert.Same(engine.CurrentSetting, controller.DataSource);
        }
    }
}
