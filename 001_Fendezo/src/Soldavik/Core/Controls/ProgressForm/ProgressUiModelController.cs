/*
 * Holds the three controls of a progress window and writes progress into them. Each control is
 * built from the factory only on first read, and the Lazy fields stay null until
 * InitializeControls runs, so the properties must not be read before it. ShowProgress sets the
 * message and bar and appends log text.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    /// <summary>
    /// The controls of a progress window: the current message, a progress bar and the log.
    /// </summary>
    public class ProgressUiModelController : UiModelController<ProgressData>
    {
        private Lazy<IUiBindableControl> messageText;
        private Lazy<IUiProgressControl> progressBar;
        private Lazy<IUiBindableControl> logText;

        public ProgressUiModelController()
        {
        }

        public ProgressUiModelController(Factory factory, ProgressData data) : base(factory, data)
        {
        }

        public IUiBindableControl MessageText
        {
            get { return this.messageText.Value; }
        }

        public IUiProgressControl ProgressBar
        {
            get { return this.progressBar.Value; }
        }

        public IUiBindableControl LogText
        {
            get { return this.logText.Value; }
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            this.messageText = new Lazy<IUiBindableControl>(() =>
            {
                var result = this.Factory.UserInterface.TextBoxes.CaptionTextBox;
                // All three controls are 500 wide, so they line up in one column.
                result.Width = 500;
                return result;
            });
            this.progressBar = new Lazy<IUiProgressControl>(() =>
            {
                var result = this.Factory.UserInterface.Progress.ProgressBar;
                result.Width = 500;
                return result;
            });
            this.logText = new Lazy<IUiBindableControl>(() =>
            {
                var result = this.Factory.UserInterface.Progress.ProgressTextBox;
                result.Size = new System.Drawing.Size(500, 300);
                return result;
            });
        }

        /// <summary>
        /// Shows the message and percent, and appends the new log text. Call it on the UI thread.
        /// </summary>
        public void ShowProgress(string message, decimal percent, string newLogText, bool hasLog)
        {
            this.MessageText.Text = message;
            // Math.Round rounds halves to even by default: 42.5 gives 42 and 43.5 gives 44.
            this.ProgressBar.Value = (int)Math.Round(percent);
            // When there is no log, skipping this keeps LogText unread, so its control is never
            // created.
            if (hasLog && !string.IsNullOrEmpty(newLogText))
            {
                this.LogText.AppendText(newLogText);
            }
        }
    }
}
