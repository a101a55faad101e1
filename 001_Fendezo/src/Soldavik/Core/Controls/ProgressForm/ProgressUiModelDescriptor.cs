namespace Fendezo.Soldavik.Core.Controls.ProgressForm
{
    /// <summary>
    /// Lays out the progress window: the message, the bar, and in a log mode the log under them.
    /// </summary>
    public class ProgressUiModelDescriptor : UiModelDescriptor<ProgressUiModelController>
    {
        public ProgressUiModelDescriptor(ProgressUiModelController controller, ProgressUiModelFormMode mode) : base(controller)
        {
            this.Mode = mode;
        }

        public ProgressUiModelFormMode Mode { get; set; }

        public bool HasLog
        {
            get { return this.Mode == ProgressUiModelFormMode.Log || this.Mode == ProgressUiModelFormMode.LogAction; }
        }

        protected override void InitializeComponents()
        {
            this.Add(this.controller.MessageText).Add(new UiModelNextLine());
            this.Add(this.controller.ProgressBar).Add(new UiModelNextLine());
            if (this.HasLog)
            {
                this.Add(this.controller.LogText).Add(new UiModelNextLine());
            }
        }
    }
}
