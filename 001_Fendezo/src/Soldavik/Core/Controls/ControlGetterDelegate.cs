/*
 * Signature for a parameterless callback that returns an IUiControl.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiControl ControlGetterDelegate();
}
