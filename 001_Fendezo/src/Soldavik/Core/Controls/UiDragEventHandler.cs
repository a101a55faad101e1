/*
 * Drag event callback taking a sender and UiDragEventArgs.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void UiDragEventHandler(object sender, UiDragEventArgs eventArgs);
}
