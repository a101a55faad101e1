/*
 * Enum of border styles with explicit values 0 to 2.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiBorderStyle
    {
        None = 0,
        FixedSingle = 1,
        Fixed3D = 2
    }
}
