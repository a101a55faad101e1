/*
 * Callback type that returns the IUiBindableControl for a given grid cell.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiBindableControl UiBindableControlGetter(UiGridCell cellInfo);
}
