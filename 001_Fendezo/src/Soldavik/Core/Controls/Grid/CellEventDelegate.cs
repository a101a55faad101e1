/*
 * Declares a callback type taking one UiGridCell and returning nothing.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public delegate void CellEventDelegate(UiGridCell cell);
}
