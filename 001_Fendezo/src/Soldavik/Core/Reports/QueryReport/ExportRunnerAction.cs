/*
 * None, Import or Export, with None as the zero default.
 */
namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
    public enum ExportRunnerAction
    {
        None,
        Import,
        Export
    }
}
