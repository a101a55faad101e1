/*
 * Declares a container with a settable border width and border color.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiFocusBorderContainer : IUiContainer
    {
        int UiBorderWidth { get; set; }
        Color UiBorderColor { get; set; }
    }
}
