/*
 * Background work state: Executing or Finished.
 */
namespace Fendezo.Soldavik.Core.Orm
{
    public enum BackgroundState
    {
        Executing,
        Finished
    }
}
