/*
 * Converts a Word document file into a PDF as an asynchronous data task, using Spire.Doc to load
 * Source and save it to Destination. The run is logged with a header and a begin entry, and a
 * failure is logged as well.
 */
using Fendezo.Framework.Core.Application;

using System;
using System.IO;
using System.Threading.Tasks;

using Spire.Doc;
using Fendezo.Soldavik.Core.Reports;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Data;

namespace Fendezo.Framework.Core.Reports.Office
{
    public class PdfConverter : AsyncDataTaskRunner
    {
        public string Source { get; set; }
        public string Destination { get; set; }

        public PdfConverter(ApplicationEnvironmentCore environment) : base(environment, true) { }

        /// <summary>
        /// Only sources whose file extension maps to Word (.docx, .doc) are accepted. Any failure,
        /// including the format check, is logged and marked as failed, then rethrown unchanged.
        /// </summary>
        protected override async Task RunActionAsync()
        {
            LogHeader("Document to Pdf converter");
            LogBegin($"Converting {Source} ==> {Destination}");

            try
            {
                // The format is chosen only from the file extension of Source; the file contents
                // are not checked.
                var format = GridExportTypeExtension.FromExtension(Path.GetExtension(Source));
                if (format != GridExportType.Word)
                    throw new InvalidOperationException("Only docx files are supported.");

                using (var doc = new Document())
                {
                    doc.LoadFromFile(Source);
                    // Saving uses the PDF file format to write Destination.
                    doc.SaveToFile(Destination, Spire.Doc.FileFormat.PDF);
                }
                // Completes at once, so the conversion above runs synchronously inside the async
                // method.
                await Task.CompletedTask;
            }
            catch (Exception e)
            {
                LogException(e);
                // Only the failure path records an end entry in this method.
                LogEnd("Failed");
                throw;
            }
        }
    }
}
