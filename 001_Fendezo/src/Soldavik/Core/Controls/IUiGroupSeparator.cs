/*
 * A simple group extended with a caption, a two-color gradient given by begin and end colors, and
 * an integer font size.
 */
using Fendezo.Soldavik.Core.Application;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGroupSeparator : IUiGroupSimple
    {
        string Caption { get; set; }
        Color GradientBeginColor { get; set; }
        Color GradientEndColor { get; set; }
        int FontSize { get; set; }
    }
}
