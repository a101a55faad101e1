/*
 * A model of a split layout with two panel elements and an orientation flag.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelSplitControl : IUiModelElement
    {
        IUiModelElement UiPanel1 { get; set; }
        IUiModelElement UiPanel2 { get; set; }
        bool IsHorizontalOrientation { get; set; }
    }
}
