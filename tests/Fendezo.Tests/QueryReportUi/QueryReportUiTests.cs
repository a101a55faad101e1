/*
 * Tests the query report edit and run windows and the rows for each query of a report, using a
 * real QueryManagerCore and mocked platform controls. The constructor stores each caption text
 * box, link, button and fixed dialog it creates in a list, so tests can find them by their order
 * of creation or by their text. It also returns the single warnBox mock for every warn box.
 * NewReport gets a report engine from the query manager, adds the given queries and initializes
 * it. EditForm and RunForm override hooks to capture the run window and the report it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Query.Manager;
using Fendezo.Soldavik.Core.Reports.QueryReport;
using Fendezo.Soldavik.Core.UserInterface;
using Fendezo.Tests.Orm;
using Fendezo.Tests.UI;
using Moq;
using Xunit;
using static Fendezo.Tests.UI.UiFakes;

namespace Fendezo.Tests.QueryReportUi
{
    /// <summary>
    /// The query report windows over mocked platform controls (no database): the edit form's test
    /// run, the run window's filters and its date range check, and the query rows' removal.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class QueryReportUiTests : IDisposable
    {
        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();
        private readonly UiFakes fakes = new UiFakes();
        /// <summary>
        /// There is one warn box for all requests, so tests can set its dialog result and check its
        /// message.
        /// </summary>
        private readonly Mock<IUiWarnBox> warnBox = new Mock<IUiWarnBox>();
        private readonly List<IUiControl> captions = new List<IUiControl>();
        /// <summary>
        /// Links are kept in the order they were created, and the row removal test picks them by
        /// index.
        /// </summary>
        private readonly List<Mock<IUiControl>> links = new List<Mock<IUiControl>>();
        /// <summary>
        /// Buttons are kept so a test can find one by its caption text.
        /// </summary>
        private readonly List<Mock<IUiBindableControl>> buttons = new List<Mock<IUiBindableControl>>();
        private readonly List<IUiForm> dialogs = new List<IUiForm>();

        public QueryReportUiTests()
        {
            environment.Application = new FendezoApplication(environment);
            FendezoApplication.Initialize(environment);
            environment.QueryManager = new QueryManagerCore(environment);

            var textBoxes = new Mock<TextBoxesFactory>();
            // Each access makes a new caption control and records it.
            textBoxes.Setup(t => t.CaptionTextBox).Returns(() => { var c = Loose<IUiBindableControl>().Object; captions.Add(c); return c; });
            textBoxes.Setup(t => t.TextBox).Returns(() => Loose<IUiBindableControl>().Object);
            textBoxes.Setup(t => t.EditBox).Returns(() => Loose<IUiBindableControl>().Object);
            textBoxes.Setup(t => t.MultilineLabel).Returns(() => Loose<IUiBindableControl>().Object);
            var buttonsFactory = new Mock<ButtonsFactory>();
            buttonsFactory.Setup(b => b.Link).Returns(() => { var l = Loose<IUiControl>(); links.Add(l); return l.Object; });
            buttonsFactory.Setup(b => b.Button).Returns(() => { var b = Loose<IUiBindableControl>(); buttons.Add(b); return b.Object; });
            fakes.Ui.Setup(u => u.TextBoxes).Returns(textBoxes.Object);
            fakes.Ui.Setup(u => u.Buttons).Returns(buttonsFactory.Object);
            fakes.Ui.Setup(u => u.CheckBoxes).Returns(() => new Mock<CheckBoxesFactory> { DefaultValue = DefaultValue.Mock }.Object);
            fakes.Ui.Setup(u => u.Pictures).Returns(() => new Mock<PicturesFactory> { DefaultValue = DefaultValue.Mock }.Object);
            fakes.Ui.Setup(u => u.Pickers).Returns(() => new Mock<PickersFactory> { DefaultValue = DefaultValue.Mock }.Object);
            fakes.Ui.Setup(u => u.FilePickers).Returns(() => new Mock<FilePickersFactory> { DefaultValue = DefaultValue.Mock }.Object);
            fakes.Ui.Setup(u => u.Lists).Returns(() => new Mock<ListsFactory> { DefaultValue = DefaultValue.Mock }.Object);
            fakes.Containers.DefaultValue = DefaultValue.Mock;
            fakes.Forms.Setup(f => f.WarnBox).Returns(() => warnBox.Object);
            fakes.Forms.Setup(f => f.FixedDialogForm).Returns(() => { var d = Loose<IUiForm>().Object; dialogs.Add(d); return d; });
            fakes.Forms.Setup(f => f.MdiChildForm).Returns(() => Loose<IUiForm>().Object);
            UiSystem.Initialize(fakes.Factory, false, true);
        }

        public void Dispose()
        {
            UiSystem.Close();
            FendezoApplication.Initialize(null);
        }

        private QueryReportEngineCore NewReport(params QueryReportQuery[] queries)
        {
            // The report engine comes from the QueryManager set in the constructor.
            QueryReportEngineCore report = environment.QueryManager.GetQueryReportEngine(environment);
            report.Name = "Sales";
            foreach (QueryReportQuery query in queries)
            {
                report.QueryData.Add(query);
            }
            // The report is initialized only after all queries have been added.
            report.Initialize();
            return report;
        }

        private static QuickFilterExpression Filter(string caption, QueryFieldType type, string operation)
        {
            // The field key is the caption in upper case, for example AMOUNT for Amount. The
            // caption also serves as the field's label.
            return new QuickFilterExpression(new QuerySettingCore(), new TemplateField(caption.ToUpperInvariant(), caption, type, caption), operation);
        }

        private class EditForm : QueryReportEditUiModelFormCore
        {
            /// <summary>
            /// Set when the edit form asks for its run window.
            /// </summary>
            public RunForm RunWindow;

            protected override QueryReportRunUiModelFormCore GetQueryReportRunUiModelForm()
            {
                return RunWindow = new RunForm();
            }
        }

        private class RunForm : QueryReportRunUiModelFormCore
        {
            public QueryReportEngineCore Report;

            /// <summary>
            /// Records the report passed in as the data source, then lets the base class build the
            /// controller.
            /// </summary>
            protected override IUiModelController GetController(Factory factory, OrmEntityRowCore dataSource)
            {
                Report = (QueryReportEngineCore)dataSource;
                return base.GetController(factory, dataSource);
            }
        }

        [Fact]
        public void EditForm_TestButtonRunsACopyOfTheReportInAModalRunWindow()
        {
            QueryReportEngineCore report = NewReport(new QueryReportQuery { QueryName = "orders", QueryTitle = "Orders" });
            var form = new EditForm();
            form.Initialize(fakes.Factory, report);
            // The test button is found by its localized caption.
            Mock<IUiBindableControl> testButton = buttons.Single(b => b.Object.Text == LangSys.GetString("LBL_CMD_VYKDYTI"));

            testButton.Raise(b => b.Click += null, EventArgs.Empty);

            // The run window gets a different report object with the same name and queries, which
            // is a copy.
            Assert.NotSame(report, form.RunWindow.Report);
            Assert.Equal("Sales", form.RunWindow.Report.Name);
            Assert.Equal(new[] { "Orders" }, form.RunWindow.Report.QueryData.Select(q => q.QueryTitle));
            // The run window opens as a modal dialog, once.
            Mock.Get(dialogs.Last()).Verify(d => d.UiShowDialog(), Times.Once());
        }

        [Fact]
        public void RunWindow_CaptionsEachFilterByFieldAndOperationAndTitlesQueriesOnlyWhenThereAreSeveral()
        {
            var orders = new QueryReportQuery { QueryName = "orders", QueryTitle = "Orders" };
            orders.UserFilter.Add(Filter("Amount", QueryFieldType.Money, "BETWEEN"));
            orders.UserFilter.Add(Filter("Paid", QueryFieldType.Boolean, "YES"));
            var clients = new QueryReportQuery { QueryName = "clients", QueryTitle = "Clients" };
            var controller = new QueryReportUiModelControllerCore(fakes.Factory, NewReport(orders, clients));

            var descriptor = new QueryReportRunUiModelDescriptor(controller);
            descriptor.Initialize(fakes.Factory);

            // With both orders and clients, only Orders gets a plain captioned separator. With
            // orders alone, none is shown.
            Assert.Equal(new[] { "Orders" }, descriptor.ControlsList.OfType<UiModelGroupSeparator>().Where(s => !(s is UiModelGradientGroupSeparator)).Select(s => s.Caption));
            // The BETWEEN filter is captioned "Amount (between):", while the YES filter on a
            // Boolean field gets the plain caption "Paid".
            Assert.Equal(new[] { "Amount (between):", "Paid" }, captions.Select(c => c.Text).Where(t => t == "Paid" || (t != null && t.EndsWith("):"))));

            var single = new QueryReportUiModelControllerCore(fakes.Factory, NewReport(orders));
            var singleDescriptor = new QueryReportRunUiModelDescriptor(single);
            singleDescriptor.Initialize(fakes.Factory);
            Assert.Empty(singleDescriptor.ControlsList.OfType<UiModelGroupSeparator>().Where(s => !(s is UiModelGradientGroupSeparator)));
        }

        [Fact]
        public async Task RunWindow_StaysOpenUntilTheDateRangeItMustHaveIsGiven()
        {
            QueryReportEngineCore report = NewReport();
            report.UseReportDateInterval = true;
            report.MustValidateDateInterval = true;
            var form = new QueryReportRunUiModelFormCore();
            form.Initialize(fakes.Factory, report);

            await form.OnAcceptClickAwaitable(this, EventArgs.Empty);
            // Without the required dates, accept gives Result 2 and shows the
            // DateintervalMustBeDefined warning with a Hand icon, once.
            Assert.Equal(2, form.Result);
            warnBox.Verify(b => b.Initialize(LangSys.GetString("DateintervalMustBeDefined"), It.IsAny<string>(), It.IsAny<string>(), UiMessageBoxIcon.Hand, false), Times.Once());

            report.DateFrom = new DateTime(2026, 1, 1);
            report.DateTo = new DateTime(2026, 1, 31);
            await form.OnAcceptClickAwaitable(this, EventArgs.Empty);
            // Once both dates are set, accept gives Result 1.
            Assert.Equal(1, form.Result);
        }

        [Fact]
        public void AddLink_AppendsAnEmptyQueryAndHidesWhileAQueryIsStillToBeChosen()
        {
            QueryReportEngineCore report = NewReport(new QueryReportQuery());
            var controller = new QueryReportUiModelControllerCore(fakes.Factory, report);
            // The add link is hidden while a query still has no name.
            controller.UpdateScreenElements();
            Assert.False(controller.QueryAddButton.Visible);

            report.QueryData[0].QueryName = "orders";
            // Naming the query shows the link again without another UpdateScreenElements call.
            Assert.True(controller.QueryAddButton.Visible);

            Mock.Get(controller.QueryAddButton).Raise(l => l.Click += null, EventArgs.Empty);
            // A click adds an empty query, which hides the link again.
            Assert.Equal(2, report.QueryData.Count);
            Assert.False(controller.QueryAddButton.Visible);
        }

        [Fact]
        public void QueryRow_RemovesAQueryOnlyIfItIsNotTheLastAndTheUserAgrees()
        {
            QueryReportEngineCore report = NewReport(new QueryReportQuery(), new QueryReportQuery());
            // Building each row's editor creates two links in the shared list, so row n's remove
            // link sits at index 2n+1.
            var rows = report.QueryData.Select(q => new QueryReportQueryUiModelController(fakes.Factory, q)).ToList();
            rows.ForEach(row => Assert.NotNull(row.QuerySettingEditor));
            // Each row's editor makes its reset link, then its remove link.
            Action<int> remove = row => links[2 * row + 1].Raise(l => l.Click += null, EventArgs.Empty);

            // When the answer is No, nothing is removed.
            warnBox.Setup(b => b.UiShowDialog()).Returns(UiDialogResult.No);
            remove(0);
            Assert.Equal(2, report.QueryData.Count);

            warnBox.Setup(b => b.UiShowDialog()).Returns(UiDialogResult.Ok);
            // When the answer is Ok, the first query is removed and only the second row's query is
            // left.
            remove(0);
            Assert.Equal(new[] { rows[1].DataSource }, report.QueryData);

            // Removing the only remaining query is refused with the Unabletoremovelastrecord
            // warning.
            remove(1);
            Assert.Single(report.QueryData);
            warnBox.Verify(b => b.Initialize(LangSys.GetString("Unabletoremovelastrecord"), It.IsAny<string>(), It.IsAny<string>(), UiMessageBoxIcon.Hand, false), Times.Once());
        }
    }
}
