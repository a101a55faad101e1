/*
 * Generic document contract returning one item or a list for an Expression query.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Orm
{
    public interface IDocumentEngine<T> where T : IEntityRowEngine, new()
    {
        T GetItem(Expression query, DocumentEngineMode mode);

        OrmEntity<T> GetList(Expression query);
    }

}
