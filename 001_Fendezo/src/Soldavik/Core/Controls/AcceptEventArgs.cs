using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Passed through a form's accept; the accept clears CanCloseForm to keep the form open.
    /// </summary>
    public class AcceptEventArgs : EventArgs
    {
        public bool CanCloseForm { get; set; } = true;
    }
}
