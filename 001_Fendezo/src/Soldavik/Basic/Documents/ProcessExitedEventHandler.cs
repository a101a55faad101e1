/*
 * Declares the handler signature for events that carry ProcessExitedEventArgs.
 */
namespace Fendezo.Soldavik.Basic.Documents
{
    public delegate void ProcessExitedEventHandler(object sender, ProcessExitedEventArgs e);
}
