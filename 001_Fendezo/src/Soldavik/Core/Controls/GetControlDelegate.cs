/*
 * Parameterless callback that returns an IUiControl, the same shape as ControlGetterDelegate.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiControl GetControlDelegate();
}
