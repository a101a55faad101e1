/*
 * Progress callback: message, decimal percent, log text and new-line flag.
 */
namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    public delegate void ProgressChangeDelegate(string message, decimal percent, string logMessage, bool isNewLine);
}
