using System;

namespace Fendezo.Soldavik.Basic.Documents
{
    /// <summary>
    /// Sent when the process that edits a document has exited: the handler reads the question to
    /// ask the user and sets MustSave when the edited document is to be saved.
    /// </summary>
    public class ProcessExitedEventArgs : EventArgs
    {
        public ProcessExitedEventArgs(string questionPrompt)
        {
            QuestionPrompt = questionPrompt;
        }

        public string QuestionPrompt { get; }

        public bool MustSave { get; set; }
    }
}
