/*
 * A picture control with a size mode, a bitmap setter and a read-only SelectedManuallyOnClick
 * flag.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiPictureControl : IUiControl
    {
        UiPictureSizeMode UiPictureSizeMode { get; set; }

        void SetImage(Bitmap bitmap);

        bool SelectedManuallyOnClick { get; }
    }
}
