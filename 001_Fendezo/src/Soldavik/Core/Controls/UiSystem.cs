using Fendezo.Soldavik.Core.Controls;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// The application's UI system: the factory the UI models take their controls from, the
    /// main MDI form, and the shared ways to show forms, dialogs, warnings and exceptions and to
    /// queue work on the UI thread. Initialize sets it up once; Instance throws while it is not set
    /// up.
    /// </summary>
    public class UiSystem
    {
        private static UiSystem instance;

        private readonly Factory factory;
        private readonly List<IUiForm> forms = new List<IUiForm>();
        private IUiMdiForm mainForm;

        protected UiSystem(Factory factory)
        {
            this.factory = factory;
        }

        public static UiSystem Instance
        {
            get
            {
                if (instance == null)
                {
                    throw new UiSystemInitializeException("UiSystem is not initialized.");
                }
                return instance;
            }
        }

        public static bool IsInitialized
        {
            get { return instance != null; }
        }

        /// <summary>
        /// Replaces any earlier UI system.
        /// </summary>
        public static void Initialize(Factory factory, bool isFoxApplication, bool isNetApplication)
        {
            instance = new UiSystem(factory);
        }

        /// <summary>
        /// Forgets the UI system and its forms. Does nothing when it was never initialized.
        /// </summary>
        public static void Close()
        {
            if (instance != null)
            {
                instance.forms.Clear();
                instance.mainForm = null;
                instance = null;
            }
        }

        public Factory Factory
        {
            get { return this.factory; }
        }

        /// <summary>
        /// Forms that are MDI children on the native side.
        /// </summary>
        public List<IUiForm> Forms
        {
            get { return this.forms; }
        }

        /// <summary>
        /// The main MDI form, or null while none runs (or the UI system is not initialized).
        /// </summary>
        public static IUiMdiForm MainForm
        {
            get { return instance != null ? instance.mainForm : null; }
        }

        /// <summary>
        /// Makes the form createForm returns the main form and shows it modally, so this call
        /// returns when the main form closes.
        /// </summary>
        public static void MdiApplicationRun(Func<IUiForm> createForm)
        {
            UiSystem system = Instance;
            IUiMdiForm form = (IUiMdiForm)createForm();
            system.mainForm = form;
            try
            {
                form.UiShowDialog();
            }
            finally
            {
                if (system.mainForm == form)
                {
                    system.mainForm = null;
                }
            }
        }

        /// <summary>
        /// Queues the action on the factory's UI scheduler and returns its task.
        /// </summary>
        public static Task StartNew(Action action)
        {
            return Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, Instance.Factory.GetTaskScheduler());
        }

        /// <summary>
        /// Shows the form createForm returns, without waiting. An MDI child form goes inside the
        /// main form when there is one. Returns the form, or null when createForm gives none.
        /// </summary>
        public static IUiForm ShowForm(CreateFormDelegate createForm)
        {
            IUiForm form = createForm();
            if (form == null)
            {
                return null;
            }
            IUiMdiForm main = MainForm;
            if (main != null && form.UiFormStyle == UiFormStyle.MdiChild)
            {
                main.SetMdiChild(form);
            }
            form.UiShow();
            return form;
        }

        /// <summary>
        /// Shows the form createForm returns modally and gives its dialog result; 0 when
        /// createForm gives no form.
        /// </summary>
        public static int ShowDialog(CreateFormDelegate createForm)
        {
            IUiForm form = createForm();
            if (form == null)
            {
                return 0;
            }
            return form.UiShowDialog();
        }

        /// <summary>
        /// Shows a message box; buttons names the button set. Returns the chosen button.
        /// </summary>
        public static int ShowWarning(string text, string buttons, string caption, UiMessageBoxIcon icon, bool isHtmlText = false)
        {
            IUiWarnBox box = Instance.Factory.UserInterface.Forms.WarnBox;
            box.Initialize(text, buttons, caption, icon, isHtmlText);
            return box.UiShowDialog();
        }

        public static void ShowException(Exception ex, string htmlText = null)
        {
            IUiWarnBox box = Instance.Factory.UserInterface.Forms.WarnBox;
            box.Initialize(ex, htmlText);
            box.UiShowDialog();
        }
    }
}
