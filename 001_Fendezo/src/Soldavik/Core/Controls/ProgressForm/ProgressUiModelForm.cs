using System;
using System.Threading;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    /// <summary>
    /// A window that runs work on a worker thread once it is shown and follows its progress. The
    /// work is threadAction when set, else the runner of the task arguments. Progress goes into a
    /// LogBuilder, and the window shows it on the UI thread. With CloseFormOnEnd the window closes
    /// when the work ends.
    /// </summary>
    public class ProgressUiModelForm : UiModelDataForm
    {
        private readonly DataTaskEventArgs args;
        private readonly LogBuilder log;
        private Thread thread;

        /// <summary>
        /// The work this window runs when threadAction is not set.
        /// </summary>
        public Action threadAction;

        public ProgressUiModelForm(DataTaskEventArgs args) : base()
        {
            this.args = args;
            this.log = args != null ? new LogBuilder(args) : new LogBuilder();
            this.log.OutputRegistered += this.OnOutputRegistered;
            this.Mode = ProgressUiModelFormMode.Log;
            this.UiFormStyle = UiFormStyle.FixedDialog;
            this.CloseFormOnEnd = true;
        }

        public ProgressUiModelFormMode Mode { get; set; }

        public bool CloseFormOnEnd { get; set; }

        public bool IsAccuratePercent
        {
            get { return this.log.IsAccuratePercent; }
            set { this.log.IsAccuratePercent = value; }
        }

        /// <summary>
        /// True from the start of the work until OnProgressEnd.
        /// </summary>
        public bool IsRunning { get; private set; }

        public void AttachRunner(IDataTaskRunner runner)
        {
            this.log.AttachRunner(runner);
        }

        public override void Initialize(Factory factory)
        {
            this.Controller = new ProgressUiModelController(factory, new ProgressData());
            base.Initialize(this.Controller, false);
        }

        protected override IUiModelDescriptor GetDataDescriptor()
        {
            var result = new ProgressUiModelDescriptor((ProgressUiModelController)this.Controller, this.Mode);
            result.Initialize(this.Factory);
            return result;
        }

        public void OnProgressChange(string message, decimal percent, string logMessage, bool isNewLine)
        {
            this.log.OnProgressChange(message, percent, logMessage, isNewLine);
        }

        /// <summary>
        /// The work starts when the window is shown.
        /// </summary>
        public override void OnFormShown()
        {
            base.OnFormShown();
            this.Start();
        }

        /// <summary>
        /// Starts the work on a background thread; does nothing while it runs.
        /// </summary>
        public void Start()
        {
            if (this.IsRunning)
            {
                return;
            }
            this.IsRunning = true;
            this.thread = new Thread(this.ThreadRunner);
            this.thread.IsBackground = true;
            this.thread.Start();
        }

        /// <summary>
        /// Runs the work; an error goes into the log and is shown. OnProgressEnd runs in every case.
        /// </summary>
        protected virtual void ThreadRunner()
        {
            try
            {
                if (this.threadAction != null)
                {
                    this.threadAction();
                }
                else if (this.args != null && this.args.Runner != null)
                {
                    this.args.Runner.Run();
                }
            }
            catch (Exception e)
            {
                this.OnProgressChange(e.Message, 0, e.Message + Environment.NewLine + e.StackTrace, true);
                UiExceptionBox.Show(e);
            }
            finally
            {
                this.OnProgressEnd();
            }
        }

        protected void OnProgressEnd()
        {
            this.IsRunning = false;
            this.RunOnUi(() =>
            {
                if (this.CloseFormOnEnd)
                {
                    this.Close();
                }
            });
        }

        private void OnOutputRegistered(LogBuilder source)
        {
            var controller = this.Controller as ProgressUiModelController;
            if (controller == null || this.UiForm == null)
            {
                return;
            }
            this.RunOnUi(() =>
            {
                bool hasLog = this.Mode == ProgressUiModelFormMode.Log || this.Mode == ProgressUiModelFormMode.LogAction;
                controller.ShowProgress(source.ProgressMessage, source.TotalPercent, source.PeekLog(), hasLog);
            });
        }

        private void RunOnUi(Action action)
        {
            if (UiSystem.IsInitialized)
            {
                UiSystem.StartNew(action);
            }
            else
            {
                action();
            }
        }
    }
}
