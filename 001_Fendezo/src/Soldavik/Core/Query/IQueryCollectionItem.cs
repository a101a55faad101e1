/*
 * Editable list item that also exposes a string Key.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    public interface IQueryCollectionItem : IEditableListItem
    {
        string Key { get; }
    }
}
