namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Handles a command request that arrives in FoxCommandRequestEventArgs.
    /// </summary>
    public delegate void FoxCommandRequestEventHandler(FoxCommandRequestEventArgs args);
}
