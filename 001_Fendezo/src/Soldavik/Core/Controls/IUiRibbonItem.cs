/*
 * A menu item base extended with a maximum and a minimum ribbon size mode.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbonItem : IUiMenuItemBase
    {
        UiRibbonElementSizeMode UiMaxSizeMode { get; set; }
        UiRibbonElementSizeMode UiMinSizeMode { get; set; }
    }
}
