using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Shows a message box through the UI system.
    /// </summary>
    public static class UiWarnBox
    {
        /// <summary>
        /// Returns the chosen button (see UiMessageBoxResult).
        /// </summary>
        public static int Show(string text, string buttons, string caption, UiMessageBoxIcon icon, bool isHtmlText = false)
        {
            return UiSystem.ShowWarning(text, buttons, caption, icon, isHtmlText);
        }
    }

    /// <summary>
    /// Shows an exception through the UI system.
    /// </summary>
    public static class UiExceptionBox
    {
        public static void Show(System.Exception exception, string htmlText = null)
        {
            UiSystem.ShowException(exception, htmlText);
        }
    }
}
