/*
 * Single settable flag recording whether something is prepared.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public interface IPrepareStateRegistrator
    {
        bool IsPrepared { get; set; }
    }
}
