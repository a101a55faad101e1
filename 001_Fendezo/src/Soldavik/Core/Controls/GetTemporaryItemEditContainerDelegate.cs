/*
 * Parameterless signature that returns the control used as a temporary item edit container.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiControl GetTemporaryItemEditContainerDelegate();
}
