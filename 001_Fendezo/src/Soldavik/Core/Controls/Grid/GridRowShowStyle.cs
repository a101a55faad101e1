/*
 * Enum choosing between Standart and Button display of grid rows.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public enum GridRowShowStyle
    {
        Standart,
        Button
    }
}
