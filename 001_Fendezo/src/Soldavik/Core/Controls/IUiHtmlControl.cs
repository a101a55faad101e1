/*
 * Exposes HTML text and an id, and runs events by string id.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiHtmlControl
    {
        string GetHtml();
        string HtmlId {  get; }
        void ExecuteEvent(string eventId);
        IUiControl Parent {  get; set; }
    }
}
