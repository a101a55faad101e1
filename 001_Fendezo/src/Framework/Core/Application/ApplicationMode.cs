using Fendezo.Soldavik;

namespace Fendezo.Framework.Core.Application
{
    /// <summary>
    /// Names the environment's SoldavikApplicationMode by its role. Main is the stand-alone
    /// windows application, the default mode of an environment, which owns its work directory.
    /// </summary>
    public static class ApplicationMode
    {
        public const SoldavikApplicationMode Main = SoldavikApplicationMode.WindowsApplication;
    }
}
