/*
 * Three quick-filter outcomes: save, clear, or move into filters.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum QuickFilterSaveMode
    {
        Save,
        Clear,
        MoveToFilters
    }
}
