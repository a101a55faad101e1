using System;
using System.Resources;

using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core;


namespace Fendezo.Soldavik.Core.Controls.TextViewer
{
    /// <summary>
    /// This UiModelForm is used to preview text, edit it, or print it.
    /// Mostly from Progress, after some operations.
    /// </summary>
    public class TextViewerUiModelController : UiModelController<ProgressData>
    {
        /// <summary>
        /// This is container which will display text and/or let it be edited.
        /// </summary>
        private Lazy<IUiControl> viewText;
        
        public IUiControl ViewText
        {
            get { return viewText.Value; }
        }

        /// <summary>
        /// This is text which will be loaded into ViewText control.
        /// </summary>
        public string TextToPreview
        { 
            get
            { 
                return textToPreview; 
            }
            set
            { 
                textToPreview = value;                
            }
        }
        

        private string textToPreview = "";

        public TextViewerUiModelController(Factory factory, string text):base(factory, null)
        {
            textToPreview = text;
        }

        /// <summary>
        /// With this constructor the preview text stays an empty string.
        /// </summary>
        public TextViewerUiModelController()
        {
        }

        protected override void InitializeControls()
        {
            base.InitializeControls();
            // The text is copied once, when ViewText is first read. Later changes to TextToPreview
            // do not reach the control.
            viewText = new Lazy<IUiControl>(() =>
            {
                var result = (IUiBindableControl)this.Factory.UserInterface.Progress.ProgressTextBox;
                // Fixed starting size of 500x300 for the text box.
                result.Size = new System.Drawing.Size(500, 300); 
                result.Text = this.TextToPreview;              
                return result;
            });                       
        }
    }
}
