/*
 * Checks that the template print form lists a record's templates. The form gets the template list
 * and the record's template info from the query manager and initializes the list with that info.
 * It then makes one button per template, one view button and one closing button. Mocked button
 * factories record each caption set, in order, so the asserts can check the buttons. The test sets
 * static state: the application singleton, the LangSys language and the default thread culture. A
 * finally block puts these back, and the xUnit collection keeps the test from running in parallel
 * with others in that collection.
 */
using System.Collections.Generic;
using System.Globalization;
using Fendezo.Framework.Core.Documents;
using Fendezo.Framework.Core.Reports;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Reports;
using Fendezo.Soldavik.Core.Reports.Office;
using Fendezo.Soldavik.Core.UserInterface;
using Fendezo.Tests.Orm;
using Moq;
using Xunit;

namespace Fendezo.Tests.UI
{
    [Collection("FendezoApplication.Services")]
    public class TemplatePrintFormTests
    {
        /// <summary>
        /// The application's template list: the templates kept for the record and kind asked for.
        /// </summary>
        private class Templates : ReportTemplateItemListCore
        {
            /// <summary>
            /// Stays null until Initialize runs, so the asserts can tell whether the form asked for
            /// list templates.
            /// </summary>
            public bool? IsListTemplate;

            public override void Initialize(Fendezo.Framework.Core.Application.ApplicationEnvironmentCore enviroment, ReportTemplateInfoCore templateInfo, bool isListTemplate)
            {
                base.Initialize(enviroment, templateInfo, isListTemplate);
                IsListTemplate = isListTemplate;
                // The trailing space in "Invoice " lets the test show that the form trims template
                // titles into captions.
                Add(Item("Invoice ", templateInfo, false));
                // Only this template is marked as printed.
                Add(Item("Waybill", templateInfo, true));
            }

            private static ReportTemplateItemCore Item(string title, ReportTemplateInfoCore info, bool printed)
            {
                var head = new Mock<IDocumentHead>();
                head.Setup(h => h.Title).Returns(title);
                return new ReportTemplateItemCore(head.Object, info) { IsPrinted = printed };
            }
        }

        [Fact]
        public void Initialize_ListsTheRecordsTemplatesWithAViewButtonForPrintedOnes()
        {
            var environment = new OrmTestEnvironment();
            environment.Application = new FendezoApplication(environment);
            // The application is set as a static singleton and cleared in the finally block.
            FendezoApplication.Initialize(environment);
            // With the language "NE", LangSys gives the keys themselves.
            var culture = CultureInfo.DefaultThreadCurrentCulture;
            LangSys.Language = "NE";
            try
            {
                var record = new Mock<IEntityEngine>().Object;
                var templates = new Templates();
                var manager = new Mock<IQueryManager>();
                manager.Setup(m => m.GetDocumentTemplateItemList()).Returns(templates);
                // The info wraps the record, which is why TemplateInfo.DataSource must be the same
                // record.
                manager.Setup(m => m.GetReportTemplateInfo(record)).Returns(new ReportTemplateInfoCore(record));
                environment.QueryManager = manager.Object;

                var fakes = new UiFakes();
                // Unset container members return mocks rather than null, so the form can lay
                // itself out.
                fakes.Containers.DefaultValue = DefaultValue.Mock;
                var panel = new Mock<IUiContainer> { DefaultValue = DefaultValue.Mock };
                panel.Setup(p => p.GetIUiControls(true)).Returns(new List<IUiControl>());
                fakes.Containers.Setup(c => c.Panel).Returns(panel.Object);
                var captions = new List<string>();
                var buttons = new Mock<ButtonsFactory>();
                // Every read of Button yields a new mock whose caption setter appends to the
                // captions list, so the list keeps the order in which captions were set.
                buttons.Setup(b => b.Button).Returns(() =>
                {
                    var button = new Mock<IUiBindableControl>();
                    button.SetupSet(c => c.Caption = It.IsAny<string>()).Callback<string>(captions.Add);
                    return button.Object;
                });
                var texts = new Mock<TextBoxesFactory> { DefaultValue = DefaultValue.Mock };
                fakes.Ui.Setup(u => u.Buttons).Returns(buttons.Object);
                fakes.Ui.Setup(u => u.TextBoxes).Returns(texts.Object);

                new TemplatePrintUiModelForm(record, true, false).Initialize(fakes.Factory);

                Assert.True(templates.IsListTemplate);
                Assert.Same(record, templates.TemplateInfo.DataSource);
                // Template titles come first, trimmed, followed by the view and closing keys, left
                // untranslated under "NE".
                Assert.Equal(new[] { "Invoice", "Waybill", "LBL_PERZIURA", "NUTRAUKTI" }, captions);
            }
            finally
            {
                LangSys.Language = "LT";
                CultureInfo.DefaultThreadCurrentCulture = culture;
                FendezoApplication.Initialize(null);
            }
        }
    }
}
