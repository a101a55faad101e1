/*
 * Drives the report template code: the Word processor filling fields, IF blocks, loops, PRINTIF
 * and PRNCOL tags from an Order object, the Excel cell writer, the condition parser, the PDF
 * converter and the TemplateOracle's tag replacement. Each test builds its template in code with
 * the Open XML SDK inside a per-instance temporary folder. It runs the template against
 * SampleOrder wrapped by Root, then reopens the output and compares text. The constructor installs
 * FendezoApplication on a fresh environment, and Dispose clears it and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Fendezo.Framework.Core.Reports;
using Fendezo.Framework.Core.Reports.Office;
using Fendezo.Soldavik;
using Fendezo.Tests.Orm;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Fendezo.Tests.Reports
{
    /// <summary>
    /// Loop row: the Lines tags and the FOR condition read Item and Qty.
    /// </summary>
    public class Line
    {
        public string Item { get; set; }
        public int Qty { get; set; }
    }

    /// <summary>
    /// Root object the templates read; SampleOrder never sets Note or Spare, so both are null in
    /// the condition and oracle tests.
    /// </summary>
    public class Order
    {
        public string Client { get; set; }
        public decimal Total { get; set; }
        public DateTime Date { get; set; }
        public string Note { get; set; }
        public Line Main { get; set; }
        public Line Spare { get; set; }
        public List<Line> Lines { get; set; }
    }

    /// <summary>
    /// The template processors run inside the application as the program sets it up: the oracle
    /// prints dates in the culture of FendezoApplication's environment.
    /// </summary>
    [Collection("FendezoApplication.Services")]
    public class OfficeTemplateTests : IDisposable
    {
        /// <summary>
        /// A new folder for each test instance holds every template and output, and Dispose deletes
        /// it with its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "reports-" + Guid.NewGuid().ToString("N"));
        private readonly OrmTestEnvironment environment = new OrmTestEnvironment();

        public OfficeTemplateTests()
        {
            Directory.CreateDirectory(folder);
            environment.Application = new FendezoApplication(environment);
            FendezoApplication.Initialize(environment);
        }

        public void Dispose()
        {
            FendezoApplication.Initialize(null);
            Directory.Delete(folder, true);
        }

        private static Order SampleOrder()
        {
            // Values the expected text is traced from: Total 150.5 is over 100 and under 1000, and
            // of the two lines only Bolt has a Qty above 0.
            return new Order
            {
                Client = "Acme",
                Total = 150.5m,
                Main = new Line { Item = "Frame" },
                Date = new DateTime(2024, 3, 5),
                Lines = new List<Line> { new Line { Item = "Bolt", Qty = 3 }, new Line { Item = "Nut", Qty = 0 } }
            };
        }

        private static RootReportTemplate Root(Order order)
        {
            // Invariant culture makes Total print as 150.5.
            return new RootReportTemplate(new XmlData(order)) { Culture = CultureInfo.InvariantCulture };
        }

        private static W.Paragraph P(string text)
        {
            // Preserve keeps spaces at either end of the run's text, which Open XML would
            // otherwise let a reader drop.
            return new W.Paragraph(new W.Run(new W.Text(text) { Space = SpaceProcessingModeValues.Preserve }));
        }

        private static W.TableCell Cell(string text)
        {
            return new W.TableCell(P(text));
        }

        [Fact]
        public void WordTemplateFillsFieldsLoopsAndConditions()
        {
            var template = Path.Combine(folder, "t.docx");
            using (var doc = WordprocessingDocument.Create(template, WordprocessingDocumentType.Document))
            {
                // Expected output traced: the split Total tag is joined and filled; the first IF
                // block keeps big Acme and the second drops small; the table loop spans two cells
                // of one row, and its FOR Qty > 0 keeps only Bolt. PRINTIF keeps shown and drops
                // secret, and the IF opened on the one-line paragraph closes at the next
                // paragraph's ENDIF. The inline false IF removes premium, and the paragraph loop
                // has no FOR, so Nut with Qty 0 is printed too.
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    P("Client: <<Client>>"),
                    // The tag is split over two runs, as Word often stores it.
                    new W.Paragraph(new W.Run(new W.Text("Total: <<To")), new W.Run(new W.Text("tal>>"))),
                    P("<<IF Total > 100>>"),
                    P("big <<Client>>"),
                    P("<<ENDIF>>"),
                    P("<<IF Total < 100>>"),
                    P("small"),
                    P("<<ENDIF>>"),
                    new W.Table(
                        new W.TableRow(Cell("Item"), Cell("Qty")),
                        new W.TableRow(Cell("<<LOOP Lines |FOR Qty > 0|>><<Lines.Item>>"), Cell("<<Lines.Qty>><<ENDLOOP Lines>>"))),
                    P("<<PRINTIF Total > 1000>>secret<<ENDIF>>"),
                    P("<<PRINTIF Total > 100>>shown<<ENDIF>>"),
                    // A tag before a one-line IF block; a false one-line condition drops only its own text.
                    P("<<IF Total > 100>>Client <<Client>>; <<IF Total > 10>><<Main.Item>><<ENDIF>>"),
                    P("<<ENDIF>>"),
                    P("Dear <<IF Total > 1000>>premium <<ENDIF>>client <<Client>>,"),
                    P("<<LOOP Lines>>"),
                    P("- <<Lines.Item>>"),
                    P("<<ENDLOOP Lines>>"),
                    P("end")));
            }

            var output = Path.Combine(folder, "out.docx");
            var processor = new OpenXMLWordProcessor { TemplateFile = template, TemplateOracle = new TemplateOracle(Root(SampleOrder())) };
            processor.Process(output);

            using (var doc = WordprocessingDocument.Open(output, false))
            {
                var body = doc.MainDocumentPart.Document.Body;
                // Only non-empty paragraph texts are compared.
                var paragraphs = body.Elements<W.Paragraph>().Select(p => p.InnerText).Where(t => t != "").ToList();
                Assert.Equal(new[] { "Client: Acme", "Total: 150.5", "big Acme", "shown", "Client Acme; Frame", "Dear client Acme,", "- Bolt", "- Nut", "end" }, paragraphs);
                var rows = body.Descendants<W.TableRow>().Select(r => string.Join("/", r.Elements<W.TableCell>().Select(c => c.InnerText))).ToList();
                Assert.Equal(new[] { "Item/Qty", "Bolt/3" }, rows);
            }

            // The same processor fills a second output file as well.
            var second = Path.Combine(folder, "second.docx");
            processor.Process(second);
            using (var doc = WordprocessingDocument.Open(second, false))
            {
                Assert.Equal("Client: Acme", doc.MainDocumentPart.Document.Body.Elements<W.Paragraph>().First().InnerText);
            }
        }

        [Fact]
        public void ColumnConditionRemovesTheCellsBelowASpannedRow()
        {
            var template = Path.Combine(folder, "cols.docx");
            using (var doc = WordprocessingDocument.Create(template, WordprocessingDocumentType.Document))
            {
                // The PRNCOL condition in row 2, Total > 1000, is false, so its column goes: B and
                // the 2 beneath it are removed, while the title row, one cell spanning both grid
                // columns, keeps its cell.
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(
                    new W.Table(new W.TableGrid(new W.GridColumn(), new W.GridColumn()),
                        new W.TableRow(new W.TableCell(new W.TableCellProperties(new W.GridSpan { Val = 2 }), P("Title"))),
                        new W.TableRow(Cell("A"), Cell("<<PRNCOL Total > 1000>>B")),
                        new W.TableRow(Cell("1"), Cell("2"))),
                    P("end")));
            }

            var output = Path.Combine(folder, "cols-out.docx");
            new OpenXMLWordProcessor { TemplateFile = template, TemplateOracle = new TemplateOracle(Root(SampleOrder())) }.Process(output);
            using (var doc = WordprocessingDocument.Open(output, false))
            {
                Assert.Equal(new[] { "Title", "A", "1" }, doc.MainDocumentPart.Document.Body.Descendants<W.TableRow>()
                    .Select(r => string.Join("/", r.Elements<W.TableCell>().Select(c => c.InnerText))));
            }
        }

        [Fact]
        public void ExcelCellTakesValueAndNumberFormat()
        {
            var path = Path.Combine(folder, "t.xlsx");
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var workbook = doc.AddWorkbookPart();
                workbook.Workbook = new Workbook(new Sheets(new Sheet { Id = "rId1", SheetId = 1, Name = "Data" }));
                var styles = workbook.AddNewPart<WorkbookStylesPart>();
                styles.Stylesheet = new Stylesheet(new CellFormats(new CellFormat()) { Count = 1 });
                var sheet = workbook.AddNewPart<WorksheetPart>("rId1");
                // The cells start as shared-string references although the file has no shared
                // string table; ApplyCellValue replaces their type and value. The stylesheet holds
                // one default CellFormat and no NumberingFormats, so the formats asserted later
                // are added by these calls.
                var total = new Cell { CellReference = "A1", DataType = CellValues.SharedString, CellValue = new CellValue("0") };
                var client = new Cell { CellReference = "B1", DataType = CellValues.SharedString, CellValue = new CellValue("1") };
                var date = new Cell { CellReference = "C1" };
                sheet.Worksheet = new Worksheet(new SheetData(new Row(total, client, date) { RowIndex = 1 }));

                var root = Root(SampleOrder());
                var totalValue = (IReportTemplateValue)root.GetValueFromString("Total");
                // DecimalDigits 2 gives both the stored text 150.50 and the number format 0.00.
                totalValue.DecimalDigits = 2;
                OpenXmlExcelTemplateValueCreator.ApplyCellValue(totalValue, total, styles.Stylesheet);
                OpenXmlExcelTemplateValueCreator.ApplyCellValue((IReportTemplateValue)root.GetValueFromString("Client"), client, styles.Stylesheet);
                // A date is stored as its OLE Automation serial number with a yyyy-mm-dd format,
                // the form Excel uses for dates.
                OpenXmlExcelTemplateValueCreator.ApplyCellValue((IReportTemplateValue)root.GetValueFromString("Date"), date, styles.Stylesheet);
            }

            using (var doc = SpreadsheetDocument.Open(path, false))
            {
                var cells = doc.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<Cell>().ToList();
                var stylesheet = doc.WorkbookPart.WorkbookStylesPart.Stylesheet;
                // Follows a cell's StyleIndex to its CellFormat, then to the custom
                // NumberingFormat with that NumberFormatId.
                string Format(Cell cell)
                {
                    var id = ((CellFormat)stylesheet.CellFormats.ElementAt((int)cell.StyleIndex.Value)).NumberFormatId.Value;
                    return stylesheet.NumberingFormats.Elements<NumberingFormat>().Single(f => f.NumberFormatId.Value == id).FormatCode.Value;
                }

                Assert.Equal(CellValues.Number, cells[0].DataType.Value);
                Assert.Equal("150.50", cells[0].CellValue.Text);
                Assert.Equal("0.00", Format(cells[0]));
                // Text is written inline as a String cell rather than into a shared string table.
                Assert.Equal(CellValues.String, cells[1].DataType.Value);
                Assert.Equal("Acme", cells[1].CellValue.Text);
                Assert.Equal(new DateTime(2024, 3, 5).ToOADate().ToString(CultureInfo.InvariantCulture), cells[2].CellValue.Text);
                Assert.Equal("yyyy-mm-dd", Format(cells[2]));
            }
        }

        /// <summary>
        /// Traced against SampleOrder: 150.50 equals 150.5 as a number; strings may use double or
        /// single quotes; dates go in braces; Note is null, so Note = x is false; an unknown name
        /// gives false; AND, OR and brackets combine as usual, and extra spaces are allowed.
        /// </summary>
        [Theory]
        [InlineData("Total > 100", true)]
        [InlineData("Total = 150.50", true)]
        [InlineData("Client = \"Acme\"", true)]
        [InlineData("Client != 'Acme'", false)]
        [InlineData("Date > {2024-01-01}", true)]
        [InlineData("Note = \"x\"", false)]
        [InlineData("Missing = 1", false)]
        [InlineData("Total > 100 AND Client = 'Other'", false)]
        [InlineData("Total > 200 OR Client = 'Acme'", true)]
        [InlineData("Total > 200 OR  (Client = 'Acme' AND Total > 100)", true)]
        [InlineData("(Total > 200 OR Client = 'Acme') AND Date < {2025-01-01}", true)]
        public void ConditionsCompareNumbersDatesAndStrings(string expression, bool expected)
        {
            var root = Root(SampleOrder());
            // Initialize runs against the root before Check evaluates the parsed condition.
            var condition = new TemplateConditionalExpression(expression);
            condition.Initialize(root);
            Assert.Equal(expected, condition.Check(root));
        }

        [Fact]
        public void MissingValueMarksConditionInvalid()
        {
            var root = Root(SampleOrder());
            var condition = new TemplateConditionalExpression("Missing = 1");
            condition.Initialize(root);
            condition.Check(root);
            // An unknown name makes Check mark the condition invalid, besides the false result
            // seen in the theory.
            Assert.True(condition.IsInvalidCondition);
        }

        [Fact]
        public async Task PdfConverterTurnsWordDocumentIntoPdf()
        {
            var source = Path.Combine(folder, "letter.docx");
            using (var doc = WordprocessingDocument.Create(source, WordprocessingDocumentType.Document))
            {
                doc.AddMainDocumentPart().Document = new W.Document(new W.Body(P("Hello PDF")));
            }

            var destination = Path.Combine(folder, "letter.pdf");
            await new PdfConverter(environment) { Source = source, Destination = destination }.RunAsync();
            var bytes = File.ReadAllBytes(destination);
            // Every PDF file begins with the %PDF- header.
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(bytes, 0, 5));

            // Only Word files are taken: a workbook is refused before any conversion starts.
            var book = Path.ChangeExtension(source, ".xlsx");
            // The copy keeps Word content under an .xlsx name, so the refusal is decided by the
            // file name, and no output file is written.
            File.Copy(source, book);
            await Assert.ThrowsAsync<InvalidOperationException>(() => new PdfConverter(environment) { Source = book, Destination = destination + "2" }.RunAsync());
            Assert.False(File.Exists(destination + "2"));
        }

        [Fact]
        public void OracleMarksUnknownTagsAndFormatsValues()
        {
            var order = SampleOrder();
            // A Total of 0 makes the one-line IF Total < 10 below true.
            order.Total = 0m;
            var oracle = new TemplateOracle(Root(order));
            // An unknown tag prints wrapped in ??, and the d format prints the date in
            // year-month-day form.
            Assert.Equal("??Nope?? Acme 2024-03-05", oracle.ReplaceSimpleTags("<<Nope>> <<Client>> <<Date::d::>>", null));
            // A tag that names a list evaluates to the list itself, here both lines.
            Assert.Equal(2, ((System.Collections.ICollection)oracle.EvaluateFragment("<<Lines>>", null)).Count);
            // Outside a loop, a list field tag reads the first item, Bolt; Main.Item reads through
            // the record that is set.
            Assert.Equal("Bolt Frame", oracle.ReplaceSimpleTags("<<Lines.Item>> <<Main.Item>>", null));
            // The body of a one-line IF block may reach through a record that is not set.
            Assert.Equal("Spare: .", oracle.ReplaceSimpleTags("Spare: <<IF Total < 10>><<Spare.Item>><<ENDIF>>.", null));
        }
    }
}
