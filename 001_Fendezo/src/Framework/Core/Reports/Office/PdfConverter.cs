using Fendezo.Framework.Core.Application;

using System;
using System.Threading.Tasks;

using Spire.Doc;
using Fendezo.Soldavik.Core.Reports;

namespace Fendezo.Framework.Core.Reports.Office
{
    public class PdfConverter : AsyncDataTaskRunner
    {
        public string Source { get; set; }
        public string Destination { get; set; }

        public PdfConverter(ApplicationEnvironmentCore environment) : base(environment, true) { }

        /// <summary>
        /// Only sources whose file name maps to Docx are accepted. Any failure, including the
        /// format check, is logged and marked as failed, then rethrown unchanged.
        /// </summary>
        protected override async Task RunActionAsync()
        {
            LogHeader("Document to Pdf converter");
            LogBegin($"Converting {Source} ==> {Destination}");

            try
            {
                var format = DocumentTypeExtensions.FromFileName(Source);
                if (format != DocumentType.Docx)
                    throw new InvalidOperationException("Only docx files are supported.");

                using (var doc = new Document())
                {
                    doc.LoadFromFile(Source);
                    doc.SaveToFile(Destination, Spire.Doc.FileFormat.PDF);
                }
                // The conversion runs synchronously. The completed task only satisfies the async
                // signature.
                await Task.CompletedTask;
            }
            catch (Exception e)
            {
                LogException(e);
                LogEnd("Failed");
                throw;
            }
        }
    }
}
