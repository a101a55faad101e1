namespace Fendezo.Soldavik.Core.Controls.TextViewer
{
    /// <summary>
    /// Visualy descriptor for form, which is used to 
    /// preview text. Text can be also edited, and
    /// printed.
    /// </summary>
    public class TextViewerUiModelDescriptor : UiModelDescriptor<TextViewerUiModelController>
    {

        public TextViewerUiModelDescriptor(TextViewerUiModelController controller)
            : base(controller)
        {
        }

        public TextViewerUiModelDescriptor()
        {
        }

        protected override void InitializeComponents()
        {
            // Reading ViewText here is what creates the text control. It is followed by a line
            // break.
            this.Add(this.controller.ViewText).Add(new UiModelNextLine());
        }
    }
}
