/*
 * Signature for callbacks that configure a model control passed in.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void ControlConfigureDelegate(IUiModelControl control);
}
