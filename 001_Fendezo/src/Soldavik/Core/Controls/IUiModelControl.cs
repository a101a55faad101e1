/*
 * A data-bound model item that pairs a bindable edit control with a caption, size, key and Value,
 * and offers ValueChanged and OnValueChange for change notification.
 */
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelControl : IUiModelItem, IBindable
    {
        IUiBindableEditControl BindableEditControl { get; set; }
        void OnValueChange();
        event ValueChangedDelegate ValueChanged;
        string Caption { get; set; }
        IUiControl CaptionControl { get; }
        int ColumnCells { get; }
        IUiBindableControl Control { get; }
        bool IsSingleControl { get; }
        IUiControl SingleControl { get; }
        bool IsValueCaption { get; set; }
        bool HasCaption { get; set; }
        bool IsCaptionInFirstColumn { get; set; }
        string Key { get; }
        string ToolTipText { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        /// <summary>
        /// Value is typed object, so callers convert it to the type of the bound property.
        /// </summary>
        object Value { get; set; }
    }
}
