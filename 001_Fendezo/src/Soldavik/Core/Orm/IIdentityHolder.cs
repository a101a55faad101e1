/*
 * Exposes a record identity as an untyped object.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface IIdentityHolder
    {
        object Identity { get; }
    }
}
