/*
 * Docking positions, None through Fill, with default numbering from 0.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiDockStyle
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }
}
