/*
 * Names the difference kinds New, Delete and Modify, plus None for no change.
 */
namespace Fendezo.Framework.Core.Orm.TableDispatcher
{
    public enum DiffType
    {
        None,
        New,
        Delete,
        Modify
    }
}
