/*
 * A container shown inside another control that can be closed and has a message text.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiInnerContainer : IUiContainer
    {
        void Close();
        void UiShow(IUiControl container);
        string MessageText { get; set; }
    }
}
