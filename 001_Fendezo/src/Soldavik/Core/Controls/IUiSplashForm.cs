/*
 * A splash screen with size, logo, show, close and timed log messages; IsHandleCreated,
 * InvokeRequired, BeginInvoke and EndInvoke mirror the Windows Forms members used to call it from
 * another thread.
 */
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiSplashForm
    {
        Size Size { get; set; }
        Image Logo { get; set; }
        void Show();
        void Close();
        void Message(string logMessage, TimeSpan logTime);

        bool IsHandleCreated { get; }
        bool InvokeRequired { get; }
        IAsyncResult BeginInvoke(Delegate method, params object[] args);
        IAsyncResult BeginInvoke(Delegate method);
        object EndInvoke(IAsyncResult asyncResult);
    }
}
