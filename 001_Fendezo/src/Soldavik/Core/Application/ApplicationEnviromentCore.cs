/*
 * Declares the window and system controller contracts of the UI layer, plus the enums and
 * delegates they share. A window exposes caption, maximize state, handle and lifecycle events. The
 * controller runs the main MDI form and shows forms, dialogs, warnings, exceptions and a splash
 * form. It also starts tasks and asynchronous work.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Parameters;
using System;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Application
{
    public interface IUiWindow
    {
        string Caption { get; set; }
        event EventHandler Activated;
        event EventHandler Deactivate;
        event EventHandler Closed;
        event System.ComponentModel.CancelEventHandler Closing;
        event EventHandler Maximized;
        bool IsMaximized { get; set; }
        UiWindowType Type { get; }
        IntPtr Handle { get; }

        void UiActivate();
        void UiDeactivate();
        void UiClose();
        bool IsFoxMdiChild { get; }
        /// <summary>
        /// The event carries two ints, the same shape that PostMessage takes.
        /// </summary>
        event Action<int, int> WindowUserMessageReceived;
        void PostMessage(int args1, int args2);
    }

    public delegate IUiForm CreateFormDelegate();

    public enum UiWindowType
    {
        Native,
        Net,
    }

    public enum ApplicationMessageType
    {
        SecurityDescriptorUpdate,
        ActionExecute
    }

    public delegate void DialogShowDelegate(IUiForm dialogForm, DialogShowEventArgs args);

    public interface IUiSystemController
    {
        IUiMdiForm MainForm { get; }

        /// <summary>
        /// Receives a factory for the main form instead of an already built form.
        /// </summary>
        void MdiApplicationRun(Func<IUiForm> createForm);

        IUiForm ShowForm(Factory factory, string className, string assemblyName, ParametersDictionary parameters = null);

        IUiForm ShowForm(CreateFormDelegate createForm);

        /// <summary>
        /// Returns the dialog result as an int, not an enum.
        /// </summary>
        int ShowDialog(CreateFormDelegate createForm);

        int ShowWarning(string text, string buttons, string caption, UiMessageBoxIcon icon, bool isHtmlText = false);

        int ShowDialog(Factory factory, string className, string assemblyName, ParametersDictionary parameters);

        void ShowException(Exception ex, string htmlText = null);

        IUiSplashForm ShowSplashForm(Func<IUiSplashForm> createFormDelegate);

        Task StartNew(Action action);

        void RunDataTaskForm(Factory factory, DataTaskEventArgs eventArgs, bool waitAsync = true);

        /// <summary>
        /// The T returned by asyncAction is the type that endAction accepts.
        /// </summary>
        void ExecuteAsync<T>(Action startAction, Func<T> asyncAction, Action<T> endAction);

        void Close();
    }

    public delegate void FormActivatedEventHandler(FormActivatedEventArgs item);
}
