/*
 * Wires a SimpleDataTaskRunner's exception and warning requests to UiSystem dialogs, and turns the
 * user's button choice into the request's Cancel flag.
 */
using System.Text;
using Fendezo.Framework.Core.Controls;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Application
{
    public static class SimpleDataTaskRunnerExtensions
    {
        /// <summary>
        /// Each call adds another pair of handlers, so calling it twice on the same runner shows
        /// every message twice.
        /// </summary>
        public static void AttachUiEvents(this SimpleDataTaskRunner communicator)
        {
            communicator.ShowExceptionRequest += (ex) =>
            {
                UiSystem.ShowException(ex);
            };

            communicator.ShowWarningRequest += (text, caption, icon, args) =>
            {
                var detailCaption = LangSys.GetString("CMD_TESTI_NUTRAUKTI");
                // A non-blank SearchText replaces the localized default as the detail caption.
                // Null or whitespace keeps the default.
                if (!string.IsNullOrWhiteSpace(args?.SearchText))
                {
                    detailCaption = args?.SearchText;
                }
                var button = UiSystem.ShowWarning(text, detailCaption, caption, icon, false);
                // Only the Yes button lets the task continue; any other button sets Cancel to
                // true.
                if (button == UiMessageBoxButton.ButtonYes)
                {
                    args.Cancel = false;
                }
                else
                {
                    args.Cancel = true;
                }
            };
        }
    }
}
