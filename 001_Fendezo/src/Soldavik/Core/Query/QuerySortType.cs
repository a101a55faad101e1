/*
 * Sort direction, with Ascending as zero and Descending as one.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QuerySortType
    {
        Ascending,
        Descending
    }
}
