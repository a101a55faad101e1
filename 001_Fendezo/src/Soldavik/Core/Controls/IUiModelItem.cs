/*
 * A model element that exposes separate edit and view controls.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelItem : IUiModelElement
    {
        IUiControl Edit { get; }
        IUiControl View { get; }
    }
}
