using System;
using System.Diagnostics;
using System.IO;
using Fendezo.Soldavik.Basic.Documents;

namespace Fendezo.Framework.Core.Documents
{
    /// <summary>
    /// A stored document opened for editing in the program the system associates with its file.
    /// When that program exits, ProcessExited asks whether to keep the changes; a handler that sets
    /// MustSave has the edited file handed to the save action.
    /// </summary>
    public class DocumentEditor
    {
        private readonly Action<string> saveAction;

        public DocumentEditor(string fileName, Action<string> saveAction = null, string questionPrompt = null)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentException("fileName is null or empty.", "fileName");
            }
            FileName = fileName;
            QuestionPrompt = questionPrompt ?? Path.GetFileName(fileName);
            this.saveAction = saveAction;
        }

        public string FileName { get; private set; }

        public string QuestionPrompt { get; set; }

        public event ProcessExitedEventHandler ProcessExited;

        public void Open()
        {
            var process = new Process
            {
                StartInfo = new ProcessStartInfo(FileName)
                {
                    UseShellExecute = true,
                    WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(FileName))
                },
                EnableRaisingEvents = true
            };
            process.Exited += (sender, e) =>
            {
                process.Dispose();
                OnProcessExited();
            };
            process.Start();
        }

        protected virtual void OnProcessExited()
        {
            var args = new ProcessExitedEventArgs(QuestionPrompt);
            ProcessExited?.Invoke(this, args);
            if (args.MustSave && saveAction != null)
            {
                saveAction(FileName);
            }
        }
    }
}
