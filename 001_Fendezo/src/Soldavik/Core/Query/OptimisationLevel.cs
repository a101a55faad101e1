/*
 * Four ordered levels with explicit values 0 to 3, None lowest.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum OptimisationLevel
    {
        None = 0,
        Low = 1,
        Normal = 2,
        High = 3
    }
}
