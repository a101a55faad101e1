/*
 * Signature for a parameterless callback that returns an IUiContainer.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiContainer CreateUiContainerDelegate();
}
