/*
 * Two browser contracts. IUiWebBrowser is a bindable control for HTML content, navigation,
 * printing, cookies and script calls, and IUiWebBrowserContainer adds initialization, reload,
 * reset and document body updates.
 */
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiWebBrowserContainer:IUiWebBrowser
    {
        void Initialize();
        void Reload(bool isFirstTime = false);
        void Reset();
        void UpdateDocumentBody(bool fullUpdate = false);

        bool IsUpdated { get; set; }
        /// <summary>
        /// CommandExecuted and the base events use plain EventHandler, so they carry no
        /// browser-specific data.
        /// </summary>
        event System.EventHandler CommandExecuted;
    }

    public interface IUiWebBrowser : IUiBindableControl
    {
        string GetFullHtml();
        string DocumentText { get; set; }
        bool IsToolbarVisible { get; set; }
        Size ContentSize { get; }
        event System.EventHandler ContentSizeChanged;
        void ShowPrintDialog();
        void ShowPrintPreviewDialog();
        object ObjectForScripting { get; set; }
        void Close();
        void UpdateBody();

        void NavigateToUrl(string url);
        event System.EventHandler WasNavigated;
        void DeleteCookies();
        bool ShortcutsEnabled { get; set; }
        event System.EventHandler CsharpEventRaised;
    }
}
