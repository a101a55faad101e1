/*
 * Ribbon button styles: plain, drop-down, split drop-down and drop-down list item.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiRibbonButtonStyle
    {
        Normal,
        DropDown,
        SplitDropDown,
        DropDownListItem
    }
}
