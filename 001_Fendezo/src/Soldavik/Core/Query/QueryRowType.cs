/*
 * Five row kinds: column, filter, sort, group and summary, Column zero.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QueryRowType
    {
        Column,
        Filter,
        Sort,
        Group,
        Summary
    }
}
