/*
 * Signature that returns an Image to draw for a given grid cell.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate Image ColumnCustomDrawDelegate(Grid.UiGridCell item);
}
