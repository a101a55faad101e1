/*
 * Date filter value sources: Manual, Today, or year and month bounds.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum DateTimeFilterValueMode
    {
        Manual,
        Today,
        YearBegin,
        YearEnd,
        MonthBegin,
        MonthEnd
    }
}
