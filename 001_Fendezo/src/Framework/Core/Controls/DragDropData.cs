/*
 * Holds the file paths and the data type of a drag-and-drop operation. A new instance starts with
 * the type File and an empty, non-null path list.
 */
using System.Collections.Generic;

namespace Fendezo.Framework.Core.Controls
{
    public class DragDropData
    {
        private List<string> filesPaths;
        private DragDropDataType dataType;

        public DragDropData()
        {
            dataType = DragDropDataType.File;
            filesPaths = new List<string>();
        }

        public List<string> FilesPaths
        { get => filesPaths;
            set => filesPaths = value; }
        public DragDropDataType DataType { get => dataType; set => dataType = value; }
    }
}
