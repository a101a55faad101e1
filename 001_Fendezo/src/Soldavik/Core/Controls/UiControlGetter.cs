/*
 * Parameterless factory callback returning an IUiControl.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiControl UiControlGetter();
}
