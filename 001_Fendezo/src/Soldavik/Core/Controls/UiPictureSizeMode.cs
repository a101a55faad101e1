/*
 * Enum of picture sizing modes with explicit values 0 to 4.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiPictureSizeMode
    {
        Normal = 0,
        StretchImage = 1,
        AutoSize = 2,
        CenterImage = 3,
        Zoom = 4
    }
}
