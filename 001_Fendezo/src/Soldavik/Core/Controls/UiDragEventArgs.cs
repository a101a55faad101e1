using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Carries the dragged data through the begin, dragging and end steps of a drag.
    /// </summary>
    public class UiDragEventArgs : EventArgs
    {
        public UiDragEventArgs(object data)
        {
            this.Data = data;
        }

        public object Data { get; private set; }
    }
}
