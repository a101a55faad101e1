using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The export tab of a query list header: the exports to Excel, Word, PDF and text when the
    /// header allows export and its toolbar flags do not forbid the export tab, and print and
    /// print preview when the header allows printing and the flags do not forbid them. Each button
    /// asks the list's grid contents for that export. With none of them no tab is added.
    /// </summary>
    public class QueryExportRibbonController : RibbonController
    {
        public QueryExportRibbonController(ListHeaderUserControl header)
            : base(header)
        {
        }

        public override void Initialize()
        {
            QueryToolbarControls flags = Header.ToolbarControls;
            bool export = Header.IsExportEnabled && (flags & QueryToolbarControls.ForbidExportTab) != QueryToolbarControls.ForbidExportTab;
            bool print = Header.IsPrintEnabled && (flags & QueryToolbarControls.ForbidPrint) != QueryToolbarControls.ForbidPrint;
            bool preview = Header.IsPrintEnabled && (flags & QueryToolbarControls.ForbidPrintPreview) != QueryToolbarControls.ForbidPrintPreview;
            if (!export && !print && !preview)
                return;

            var exportTab = Factory.UserInterface.Toolbars.RibbonTab;
            exportTab.Text = LangSys.GetString("Export");

            if (export)
            {
                var exportPanel = Factory.UserInterface.Toolbars.RibbonPanel;
                exportPanel.Text = LangSys.GetString("Export");
                exportPanel.UiItems.Add(GetExportButton(BitmapResources.ExportButton, "Excel", GridExportType.Excel));
                exportPanel.UiItems.Add(GetExportButton(BitmapResources.invoice, "Word", GridExportType.Word));
                exportPanel.UiItems.Add(GetExportButton(BitmapResources.pdf_file, "PDF", GridExportType.Pdf));
                exportPanel.UiItems.Add(GetExportButton(BitmapResources.NewDocument, "Text", GridExportType.Text));
                exportTab.UiPanels.Add(exportPanel);
            }

            if (print || preview)
            {
                var printPanel = Factory.UserInterface.Toolbars.RibbonPanel;
                printPanel.Text = LangSys.GetString("Print");
                if (print)
                    printPanel.UiItems.Add(GetExportButton(BitmapResources.Print, "Print", GridExportType.Printer));
                if (preview)
                    printPanel.UiItems.Add(GetExportButton(BitmapResources.PrintPreview, "PrintPreview", GridExportType.PrintPreview));
                exportTab.UiPanels.Add(printPanel);
            }

            Header.Ribbon.UiTabs.Add(exportTab);
        }

        private IUiRibbonButton GetExportButton(System.Drawing.Image image, string text, GridExportType type)
        {
            return Header.GetEditButton(image, (sender, e) => Header.Contents.PerformExport(type), LangSys.GetString(text), LangSys.GetString(text), false);
        }
    }
}
