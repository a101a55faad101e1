/*
 * Signature that returns the IUiControl to use for a given grid cell.
 */
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiControl CustomCellGetterDelegate(UiGridCell item);
}
