/*
 * Adds template printing and routing of web-page commands to the editable preview. Printing opens
 * a TemplatePrintUiModelForm on a read-only copy of DataSource. Commands raised by the browser
 * control are split into a name and parameters and handed to the IHtmlMethods set in
 * MethodsForHtml.
 */
using System;
using System.Drawing;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Reports;

namespace Fendezo.Soldavik.Core.Controls.UiModel.UiModelControls
{
    public class UiModelPreviewWithHtmlViewerContainer:UiModelPreviewWithEditContainerCore
    {
        /// <summary>
        /// While this is null, commands from the web page are ignored.
        /// </summary>
        private IHtmlMethods methodsForHtml;

        public UiModelPreviewWithHtmlViewerContainer(OrmEntityRowCore source, Func<Factory, object, IUiControl> getPreviewContainer, Func<Rectangle, object, UiModelSimpleEditForm> getEditContainer)
            : base(source, getPreviewContainer, getEditContainer)
        {            
        }

        public IHtmlMethods MethodsForHtml
        {
            get
            {
                return methodsForHtml;
            }
            set
            {
                methodsForHtml = value;
            }
        }

        /// <summary>
        /// Printing is skipped while an edit form is open. DataSource is loaded in FULL mode, then
        /// a clean READONLY copy is passed to the print form, which is shown modally.
        /// </summary>
        public override void PrintRecord(object sender, EventArgs e)
        {
            base.PrintRecord(sender, e);
            if (editForm != null)
            {
                return;
            }
            DataSource.Load(DocumentEngineMode.FULL);
            var source = (IEntityEngine)DataSource.LoadFromDatabaseClean(DocumentEngineMode.READONLY);
            var theForm = new TemplatePrintUiModelForm(source, false, false);            
            theForm.Initialize(this.Factory);            
            var form = (IUiForm)theForm.GetControl();                           
            form.UiShowDialog();
        }

        
        /// <summary>
        /// Allow display of webbrowser with documents data
        /// </summary>
        /// <returns></returns>
        protected override IUiControl GetWebPreviewContainer()
        {   
            // Same as the base browser setup, plus a subscription to CommandExecuted.
            webBrowserPreview = new UiModelWebBrowserContainer();
            webBrowserPreview.FillControlsAction = (item) =>
            {
                item.Controls.Clear();
                var cc = CreatePreviewControl(item.Factory);
                cc.UiDockStyle = UiDockStyle.Fill;
                item.Controls.Add(cc);
            };
            webBrowserPreview.Initialize(this.Factory);
            webBrowserPreview.UiDockStyle = UiDockStyle.Fill;
            webControl = (IUiWebBrowserContainer)webBrowserPreview.GetControl();
            webControl.CommandExecuted += OnCommandExecuted;                       
            return webControl;
        }
        
        /// <summary>
        /// Id is the command name and Parameter2 is split on single spaces. For example "12 A"
        /// gives ["12", "A"], and two spaces in a row give an empty entry. Arguments of any other
        /// type are ignored.
        /// </summary>
        private void OnCommandExecuted(object sender, EventArgs e)
        {
            var args = e as ModuleCommandsArgs;
            if (args == null)
                return;
            var pattern = (string)args.Id;
            var paremeters = ((string)args.Parameter2).Split(' ');
            ExecuteEvent(pattern, paremeters);
        }
        
        private void ExecuteEvent(string name, string[] parameters)
        {
            if (methodsForHtml != null)
                methodsForHtml.Execute(name, parameters);           
        }

    }
}
