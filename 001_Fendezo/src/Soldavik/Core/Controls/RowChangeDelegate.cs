/*
 * Callback type receiving a row index and the UiGridRow sender.
 */
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void RowChangeDelegate(int index, UiGridRow sender);
}
