using System;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Passed with a dialog form that is about to be shown.
    /// </summary>
    public class DialogShowEventArgs : EventArgs
    {
    }
}
