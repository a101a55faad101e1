/*
 * Declares column-span contracts for rows and for table layout items, which are also model
 * elements.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface ITableLayoutUiModelElementItem : IUiModelElement
    {
        int ColumnSpan { get; }
    }

    public interface ITableLayoutUiModelElementRow
    {
        int ColumnSpan { get; }
    }
}
