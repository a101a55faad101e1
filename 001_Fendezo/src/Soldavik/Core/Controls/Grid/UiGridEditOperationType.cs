/*
 * Enum naming the kinds of edit a grid operation can be.
 */
namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public enum UiGridEditOperationType
    {
        New,
        Clone,
        Edit,
        Delete,
        Move,
        Insert
    }
}
