using System.Drawing;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Utilities
{
    /// <summary>
    /// Images of the framework's bitmap resources picked by what they stand for.
    /// </summary>
    public static class DrawingExtensions
    {
        /// <summary>
        /// The image of an export target: PDF, printer and print preview have their own; a file
        /// export (Word, Excel, text, a template) shows the export image.
        /// </summary>
        public static Bitmap GetExportTypeImage(this GridExportType type)
        {
            switch (type)
            {
                case GridExportType.Pdf:
                    return BitmapResources.pdf_file;
                case GridExportType.Printer:
                    return BitmapResources.Print;
                case GridExportType.PrintPreview:
                    return BitmapResources.PrintPreview;
                default:
                    return BitmapResources.ExportButton;
            }
        }
    }
}
