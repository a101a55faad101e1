/*
 * Declares conversion of Word and Excel files to PDF, plus a service availability check.
 */
namespace Fendezo.Framework.Core.Reports.Office
{
    public interface IReportManager
    {
        bool CheckServiceAvailable();

        void DocToPDF(string inputPath, string outputPath);

        void ExcelToPDF(string inputPath, string outputPath);
    }
}
