/*
 * Declares a menu item that can also show itself on screen.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiContextMenu : IUiMenuItem
    {
        void ShowInScreen();
    }
}
