/*
 * A ribbon item that hosts an arbitrary UI control.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbonHost : IUiRibbonItem
    {
        IUiControl UiControl { get; set; }
    }
}
