namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Handles a command request that arrives in FoxCommandRequestEventArgs.
    /// </summary>
    public delegate void FoxCommandRequestEventHandler(FoxCommandRequestEventArgs args);
}

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Carries a command request to a FoxCommandRequestEventHandler.
    /// </summary>
    public class FoxCommandRequestEventArgs : System.EventArgs
    {
    }
}
