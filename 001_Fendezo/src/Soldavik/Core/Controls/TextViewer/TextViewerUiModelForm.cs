/*
 * Dialog that shows a block of text in an editable control and offers print, save and cancel
 * buttons. The text is handed to a TextViewerUiModelController when Initialize runs, so
 * PreviewText must be set before then. Printing and saving both read the controller's ViewText
 * control, so any edits the user made there are what get printed or written to disk.
 */
using System;
using System.Text;
using System.Data;
using System.Resources;
using System.IO;
using System.Windows.Forms;

using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core;
using Fendezo.Framework.Resources;
using Fendezo.Soldavik.Core.Controls;


namespace Fendezo.Soldavik.Core.Controls.TextViewer
{
    /// <summary>
    /// This UiModelForm is used to preview text, edit it, or print it.
    /// Mostly from Progress, after some operations.
    /// </summary>
    public class TextViewerUiModelForm : UiModelDataForm
    {
        /// <summary>
        /// This is print button from command bar.
        /// In document can be used for example to change PrintButton text
        /// </summary>
        private IUiControl printTextButton;
        /// <summary>
        /// Created in GetCommandsContainer; printButton is also exposed through PrintTextButton.
        /// </summary>
        private IUiBindableControl printButton;   
        private IUiBindableControl saveButton;
        private IUiBindableControl cancelButton;   
        private string previewText = "";
        #region Constructors

        public TextViewerUiModelForm()
            : base()
        {         
            // The window title comes from the language resources by key.
            this.Text = LangSys.GetString("LBL_PERZIURA");
         
            this.UiFormStyle = UiFormStyle.FixedDialog;
            this.CloseFormOnEnd = true;
        }

        public TextViewerUiModelForm(string textToPreview)
            : this()
        {
            previewText = textToPreview;
        }

        #endregion
        public string PreviewText
        {
            get
            {
                return previewText;
            }
            // Only a value set before Initialize reaches the controller; later changes do not
            // update the shown text.
            set
            {
                previewText = value;
            }
        }

      
        public IUiControl PrintTextButton
        {
            get { return printTextButton; }
            set { printTextButton = value; }
        }

        /// <summary>
        /// Lays out a one-row, three-slot grid: print in slot 0, save in slot 1 and cancel in slot
        /// 2.
        /// </summary>
        protected override IUiContainer GetCommandsContainer()
        {
            this.CommandsAlignment = System.Drawing.ContentAlignment.BottomCenter;
            var container = new UiModelControlsContainer();
            var commandsContainer = (IUiInputContainer)base.GetCommandsContainer();

            // create container:
            commandsContainer.Initialize(1, 3);

            // create commands controls:
            printButton = this.Factory.UserInterface.Buttons.Button;
            printButton.Caption = LangSys.GetString("MNU_SPAUSDINTI");
            commandsContainer.Set(printButton, 0);
            printButton.Click += new EventHandler(printButton_Click);
            this.PrintTextButton = printButton;

            saveButton = this.Factory.UserInterface.Buttons.Button;
            saveButton.Caption = LangSys.GetString("ISSAUGOTI");
            commandsContainer.Set(saveButton, 1);
            saveButton.Click += new EventHandler(saveButton_Click);
            // Assigning the form's AcceptButton and CancelButton lets the keyboard trigger save
            // and cancel.
            this.AcceptButton = saveButton;

            cancelButton = this.Factory.UserInterface.Buttons.Button;
            cancelButton.Caption = LangSys.GetString("NUTRAUKTI");
            commandsContainer.Set(cancelButton, 2);
            cancelButton.Click += new EventHandler(cancelButton_Click);
            this.CancelButton = cancelButton;

            // Sizes the command row to the button height plus 10 units of padding.
            commandsContainer.Height = cancelButton.Height + 10;
            return commandsContainer;
        }

        protected void printButton_Click(Object sender, EventArgs e)
        {

            // One StringReader is shared by every PrintPage call, so each page continues reading
            // where the previous page stopped.
            StringReader streamToPrint = new StringReader(((TextViewerUiModelController)Controller).ViewText.Text);
                        
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler ( (sender1, e1) =>
                  {
                      float linesPerPage = 0;
                      float yPos = 0;
                      int count = 0;
                      float leftMargin = e1.MarginBounds.Left;
                      float topMargin = e1.MarginBounds.Top;
                      string line = null;

                      // Calculate the number of lines per page. 
                      System.Drawing.Font printFont = new System.Drawing.Font("Times New Roman", 12);
                      // Example: a margin height of 1000 with a line height of 20 gives 50 lines
                      // per page. The loop stops either on that limit or at the end of the text,
                      // and on the limit line still holds the last printed line, so HasMorePages
                      // is set to true.
                      linesPerPage = e1.MarginBounds.Height / printFont.GetHeight(e1.Graphics);

                      // Print each line of the file. 
                      while (count < linesPerPage && (line = streamToPrint.ReadLine()) != null)
                      {
                          yPos = topMargin + (count * printFont.GetHeight(e1.Graphics));
                          e1.Graphics.DrawString(line, printFont, System.Drawing.Brushes.Black,
                             leftMargin, yPos, new System.Drawing.StringFormat());
                          count++;
                      }

                      // If more lines exist, print another page. 
                      if (line != null)
                          e1.HasMorePages = true;
                      else
                          e1.HasMorePages = false;
                  });
            try
            {
                // Any print failure is rethrown as a new Exception that carries the original as
                // its inner exception.
                pd.Print();
            }
            catch (Exception ex)
            {
                throw new Exception("Exception Occured While Printing", ex);
            }
        
        }

        protected void saveButton_Click(Object sender, EventArgs e)
        {
            // Offers "error.log" as the default name; an empty or null result means the dialog was
            // dismissed, and nothing is written. WriteAllText overwrites an existing file.
            var dialogResult = this.Factory.UserInterface.FilePickers.ShowFileNameDialog("error.log", null);
            if (! string.IsNullOrEmpty(dialogResult))
            {
                File.WriteAllText(dialogResult, ((TextViewerUiModelController)Controller).ViewText.Text);
            }

        }

        protected void cancelButton_Click(Object sender, EventArgs e)
        {
            Close();
        }

        public bool CloseFormOnEnd { get; set; }        

        public override void Initialize(Factory factory)
        {
           
            // The controller receives the text captured at this moment.
            Controller = new TextViewerUiModelController(factory, this.previewText);            
            base.Initialize(Controller, false);
        }

        protected override IUiModelDescriptor GetDataDescriptor()
        {
            // The descriptor gets the form's own controller, so it lays out the same ViewText
            // control that print and save read.
            var result = new TextViewerUiModelDescriptor((TextViewerUiModelController)Controller);
            result.Initialize(this.Factory);
            return result;
        }
    }
}
