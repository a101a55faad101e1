/*
 * Callback type producing an IUiControl for a given UiGridDataRow.
 */
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate IUiControl UiGridRowControlGetter(UiGridDataRow row);
}
