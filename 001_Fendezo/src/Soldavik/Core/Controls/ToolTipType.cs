/*
 * Enum with two tooltip kinds: Hover and Error.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum ToolTipType
    {
        Hover,
        Error
    }
}
