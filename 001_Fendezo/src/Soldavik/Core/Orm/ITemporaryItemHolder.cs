/*
 * Exposes a temporary item as an untyped object.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface ITemporaryItemHolder
    {
        object TemporaryItem { get; }
    }
}
