/*
 * Ribbon element sizes with explicit values, listed from DropDown 5 down to None 0.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiRibbonElementSizeMode
    {
        DropDown = 5,
        Large = 4,
        Medium = 3,
        Compact = 2,
        Overflow = 1,
        None = 0
    }
}
