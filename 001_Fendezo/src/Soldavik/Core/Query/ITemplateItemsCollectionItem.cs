/*
 * Query collection item exposing read-only template fields and header text.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    public interface ITemplateItemsCollectionItem : IQueryCollectionItem
    {
        TemplateFieldsCollection Fields { get; }
        string HeaderText { get; }
    }
}
