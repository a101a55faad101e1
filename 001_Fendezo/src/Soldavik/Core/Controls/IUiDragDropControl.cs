namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Implementing control supports drag and drop functionality with a custom form.
    /// </summary>
    public interface IUiDragDropControl
    {
        /// <summary>
        /// Whether items can be dragged out; AllowDrop says whether items can be dropped in.
        /// </summary>
        bool AllowDragDropItems { get; set; }
        bool AllowDrop { get; set; }

        /// <summary>
        /// Begin, move and end events of a drag; each is raised by the Perform method of the same
        /// stage.
        /// </summary>
        event UiDragEventHandler UiDragBeginned;
        event UiDragEventHandler UiDragging;
        event UiDragEventHandler UiDragEnded;

        /// <summary>
        /// Each Perform method raises the matching drag event with e.
        /// </summary>
        void PerformDragBeginned(UiDragEventArgs e);
        void PerformDragging(UiDragEventArgs e);
        void PerformDragEnded(UiDragEventArgs e);
    }
}
