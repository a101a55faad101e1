/*
 * Kinds of drag-and-drop data; File is the only member.
 */
namespace Fendezo.Framework.Core.Controls
{
    public enum DragDropDataType
    {
        File,
    }
}
