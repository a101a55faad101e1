/*
 * Turns Markdown in Source into a complete HTML page, run as an asynchronous data task.
 * RunActionAsync first calls an overridable preparation hook. It then renders the body with
 * Markdig's advanced extensions and fills an HTML template whose placeholders receive the title,
 * an optional base tag and an optional stylesheet link. A known Markdig nesting-limit error is
 * turned into a MarkdownRendererException with a localized message.
 */
using Markdig;

using Microsoft.Extensions.Logging;

using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik;

using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Fendezo.Framework.Core.Markup
{
    public class MarkdownToHtmlRenderer : AsyncDataTaskRunner
    {
        #region Properties
        public string Title { get; set; } = "";
        public string Source { get; set; }
        /// <summary>
        /// Null by default, so no stylesheet link is produced unless a subclass overrides this.
        /// </summary>
        public virtual string Stylesheet => null;
        public string Result { get; private set; }
        /// <summary>
        /// Null when there is no Environment, and in that case the base tag is left out.
        /// </summary>
        public virtual string HomeDirectory => Environment?.HomeDirectory;
        public virtual string FullTemplateFileName { get; set; } = null;
        #endregion Properties

        #region Public Methods
        public MarkdownToHtmlRenderer(ILogger logger = null) : base(FendezoApplication.EnvironmentCore, true, logger)
        {

        }

        #endregion Public Methods
        #region Protected Methods

        /// <summary>
        /// The bracketed tokens in the template are literal placeholders that GetPreparedHtml
        /// replaces; an override has to keep them for those values to appear.
        /// </summary>
        protected virtual string GetHtmlTemplate()
        {
            string html =
    $@"<!DOCTYPE html>
<html>
<head>
    <meta charset=""utf-8""\/>
    [home]
    [stylesheet] 
    <title >[title]</title>
</head>
<body>
    <div class=""markdown-body"">
        [content]
    </div>
</body>
</html>";
            return html;
        }

        protected override async Task RunActionAsync()
        {
            try
            {
                // Completes at once, so the conversion below runs synchronously inside the async
                // method.
                await Task.CompletedTask;

                PrepareMarkdownTemplateForConversion();
                var pipeline = new MarkdownPipelineBuilder().UseAdvancedExtensions().Build();
                string body = Markdown.ToHtml(Source, pipeline);
                Result = GetPreparedHtml(body);
            }
            catch (Exception e)
            {
                // Only this exact Markdig message is mapped to a localized
                // MarkdownRendererException; every other exception is rethrown unchanged.
                if (e.Message.Contains("Markdown elements in the input are too deeply nested - depth limit exceeded. Input is most likely not sensible or is a very large table"))
                {
                    throw new MarkdownRendererException(LangSys.GetString("ViewLimitReachedPleaseChooseOtherView"));
                }
                throw;
            }
        }

        protected virtual void PrepareMarkdownTemplateForConversion()
        {
        }
        #endregion Protected Methods
        #region Private Methods
        private string GetPreparedHtml(string body)
        {
            var templateHtml = GetHtmlTemplate();
            var baseHtml = GetBaseDirectoryHtml();
            var styleSheetHtml = GetStyleSheetHtml();

            // The rendered body is substituted last, so bracketed placeholder text that appears
            // inside the Markdown output is left as it is.
            return templateHtml.Replace("[title]", Title)
                .Replace("[stylesheet]", styleSheetHtml)
                .Replace("[home]", baseHtml)
                .Replace("[content]", body);
        }

        private string GetBaseDirectoryHtml()
        {
            string homeDir = "";
            if (!string.IsNullOrWhiteSpace(HomeDirectory))
            {
                homeDir = "<base href = \"" + HomeDirectory + "\"/>";
            }
            return homeDir;
        }

        private string GetStyleSheetHtml()
        {
            string styleSheetHtml = "";
            if (!string.IsNullOrWhiteSpace(Stylesheet))
            {
                // Path.Combine joins the home folder and the stylesheet; for example, docs and
                // style.css give docs\style.css. A rooted stylesheet path is used on its own.
                var linkToStyleSheet = Path.Combine(HomeDirectory, Stylesheet);
                styleSheetHtml = @"<link rel = ""stylesheet"" href = """ + linkToStyleSheet + @"""/>";

            }
            return styleSheetHtml;
        } 
        #endregion Private Methods


    }
    public class MarkdownRendererException : Exception
    {
        public MarkdownRendererException(string message) : base(message)
        {

        }
    }
}
