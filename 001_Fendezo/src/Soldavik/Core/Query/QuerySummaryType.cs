/*
 * Four aggregate kinds: sum, average, minimum and maximum, Sum zero.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QuerySummaryType
    {
        Sum,
        Average,
        Min,
        Max
    }
}
