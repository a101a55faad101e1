/*
 * Callback type receiving a sender object and returning nothing.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void RefrehEditControlsAdditionalDelegate(object sender);
}
