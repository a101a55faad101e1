/*
 * Two report modes, with Edit as zero and Run as one.
 */
namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
    public enum QueryReportExecutionMode
    {
        Edit,
        Run
    }
}
