/*
 * Contract converting a string, with OrmEntityRowCore rows added as sources.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Goods
{
    public interface INameConverter
    {
        string Convert(string source);
        void AddSource(OrmEntityRowCore dataSource);
    }
}
