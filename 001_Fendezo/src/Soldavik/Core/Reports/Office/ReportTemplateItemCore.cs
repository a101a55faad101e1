/*
 * Base types for producing documents from report templates and running that work on a progress
 * form. ReportTemplateItemCore holds one template's document head and info, print state and
 * on-demand working folders. It leaves generation and storage lookup to subclasses.
 * TemplateExpressionEvaluator fills {n} placeholders with template values before evaluating a
 * numeric expression. The command runner forms are set up with Initialize, which hooks the item's
 * log events to the progress display. They then run RunAction inside ThreadRunner and may open the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Fendezo.Framework.Core.Reports;
using Fendezo.Framework.Core.Documents;
using Fendezo.Soldavik.Basic.Documents;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Reports.Office
{
	public class ReportTemplateItemCore : OrmEntityRowCore
	{
		private string templateTitle;
		private string templateFile;
		private string pdfFile;
		private bool isPrinted;
		private bool isPdf;
		private DateTime printDateTime;
		private Dictionary<string, string> templateTypeList;
		private string folder;
		private string outputFolder;
		private ReportTemplateInfoCore templateInfo;
		private IDocumentHead documentHead;
		private string templatePath;
		/// <summary>
		/// Extension without a leading dot.
		/// </summary>
		private string pdfExtension = "pdf";

		#region Events
		public event ProgressOutputHandler EventLogger;

		public void RegisterLog(string currentProcess, decimal percent, string logMessage, bool isNewLine)
		{
			// When nothing has subscribed, the log message is dropped.
			if (EventLogger != null)
			{
				EventLogger(currentProcess, percent, logMessage, isNewLine);
			}
		}
		public void RegisterLog(string currentProcess, decimal percent, string logMessage)
		{
			RegisterLog(currentProcess, percent, logMessage, true);
		}
		#endregion

		#region Constructors

		public ReportTemplateItemCore()
		{
		}
		/// <summary>
		/// Initialize is virtual and called from this constructor, so an override runs before a
		/// derived class's own constructor body.
		/// </summary>
		public ReportTemplateItemCore(IDocumentHead fileInfo, ReportTemplateInfoCore templateInfo)
		{
			this.Initialize(fileInfo, templateInfo);
		}
		protected virtual void Initialize(IDocumentHead fileInfo, ReportTemplateInfoCore templateInfo)
		{
			this.documentHead = fileInfo;
			this.templateInfo = templateInfo;
		}
		/// <summary>
		/// Both lookups return null here. ShowGeneratedItem calls Open on the generated-document
		/// editor directly when no output file name is set, so items shown that way must override
		/// it to return an editor.
		/// </summary>
		public virtual DocumentEditor GetTemplateStorageItem()
		{
			return null;
		}
		public virtual DocumentEditor GetGeneratedDocumentStorageItem()
		{
			return null;
		}
		#endregion

		#region Properties

		public IDocumentHead DocumentHead
		{
			get { return documentHead; }
			protected set { documentHead = value; }
		}
		public ReportTemplateInfoCore TemplateInfo
		{
			get { return templateInfo; }
			protected set { templateInfo = value; }
		}

		public string PdfExtension
		{
			get { return pdfExtension; }
		}

		public override object Identity
		{
			get
			{
				// Without a document head, the identity falls back to the integer 0.
				if (documentHead != null)
				{
					return documentHead.Identity;
				}
				else
				{
					return 0;
				}
			}
		}

		public string TemplateTitle
		{
			get
			{
				// Each read overwrites the stored title with the head's trimmed title, or with an
				// empty string when there is no head. A value assigned through the setter is
				// therefore never returned.
				templateTitle = "";
				if (documentHead != null)
				{
					templateTitle = documentHead.Title.Trim();
				}
				return templateTitle;
			}

			set
			{
				templateTitle = value;
			}
		}
		public string TemplateDescription
		{
			get
			{
				string result = "";
				// This is non-empty only for printed items. It holds the localized "Printed" text,
				// a space, and the print date in the current culture's short date pattern. The
				// setter ignores its value.
				if (IsPrinted)
				{
					result = LangSys.GetString("Printed") + " " + PrintDateTime.ToString("d");
				}
				return result;
			}

			set
			{
			}
		}

		public virtual string TemplateFile
		{
			get
			{
				return templateFile;
			}

			set
			{
				this.templateFile = value;
			}
		}

		public virtual string PdfFile
		{
			get
			{
				return pdfFile;
			}

			set
			{
				this.pdfFile = value;
			}
		}

		public virtual bool IsPrinted
		{
			get
			{
				return isPrinted;
			}

			set
			{
				isPrinted = value;
			}
		}

		public virtual bool IsPdf
		{
			get
			{
				return isPdf;
			}

			set
			{
				isPdf = value;
			}
		}

		/// <summary>
		/// Base items report not sent and always shown after creation. Subclasses override these.
		/// </summary>
		public virtual bool IsSended
		{
			get
			{
				return false;
			}
		}
		public virtual bool ShowAfterCreate
		{
			get
			{
				return true;
			}
		}

		public virtual DateTime PrintDateTime
		{
			get
			{
				return printDateTime;
			}

			set
			{
				this.printDateTime = value;
			}
		}

		public Dictionary<string, string> TemplateTypeList
		{
			get
			{
				// Built on first read and cached. Keys are upper-case extensions without the dot,
				// and lookups are case-sensitive, so "docx" is not found.
				if (templateTypeList == null)
				{
					templateTypeList = new Dictionary<string, string>();
					templateTypeList.Add("DOC", "Word");
					templateTypeList.Add("DOCX", "Word");
					templateTypeList.Add("DOCM", "Word");
					templateTypeList.Add("XLS", "Excel");
					templateTypeList.Add("XLSX", "Excel");
					templateTypeList.Add("XLSM", "Excel");
					templateTypeList.Add("PDF", "Pdf");
					templateTypeList.Add("TXT", "Text");
				}
				return templateTypeList;
			}

		}

		public string TemplatePath
		{
			get { return templatePath; }
			protected set { templatePath = value; }
		}

		/// <summary>
		/// Katalogas, kur bus atspausdinti dokumento failai
		/// </summary>
		public string Folder
		{
			get
			{
				// A missing or deleted folder is recreated as a subfolder of TemplatePath, named
				// by the current DateTime.Now.Ticks. Each recreation therefore gives a new
				// directory. TemplatePath must be set first, because Path.Combine throws on null.
				if (folder == null || !System.IO.Directory.Exists(folder))
				{
					DirectoryInfo dirInfo = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(this.templatePath, DateTime.Now.Ticks.ToString()));
					if (dirInfo != null)
					{
						this.Folder = dirInfo.FullName;
					}
				}
				return folder;
			}
			set { folder = value; }
		}

		/// <summary>
		/// Katalogas, kuriame bus išsaugoti išspausdinto dokumento failai
		/// </summary>
		public string OutputFolder
		{
			get
			{
				// The directory is named "Output" and sits under Folder. Reading it first resolves
				// Folder, so both directories are created on demand.
				if (outputFolder == null || !System.IO.Directory.Exists(outputFolder))
				{
					DirectoryInfo dirInfo = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Folder, "Output"));
					if (dirInfo != null)
					{
						this.outputFolder = dirInfo.FullName;
					}
				}
				return outputFolder;
			}
			set { this.outputFolder = value; }
		}
		#endregion

		#region Public methods

		public void Generate(string outputFileName = null)
		{
			// TemplateInfo must be set, because its DataSource is read directly.
			Generate(templateInfo.DataSource, outputFileName);
		}

		/// <summary>
		/// Does nothing in the base class. Subclasses supply the actual generation.
		/// </summary>
		public virtual void Generate(IEntityEngine source, string resultFileName = null)
		{

		}

		public virtual void Generate(Connector.ConnectorParameters parameters)
		{
		}
		#endregion
	}

	public class ReportTemplateItemListCore : OrmEntity<ReportTemplateItemCore>
	{
		private ReportTemplateInfoCore templateInfo;
		public ReportTemplateItemListCore()
		{
		}
		public ReportTemplateInfoCore TemplateInfo
		{
			get { return templateInfo; }
		}

		/// <summary>
		/// Only the template info is recorded here; the environment and isListTemplate are not
		/// used.
		/// </summary>
		public virtual void Initialize(Framework.Core.Application.ApplicationEnvironmentCore enviroment, ReportTemplateInfoCore templateInfo, bool isListTemplate)
		{
			this.templateInfo = templateInfo;
		}
	}

	public class TemplateExpressionEvaluator : ExpressionEvaluator
	{
		#region Private fields

		private ReportTemplate template;
		/// <summary>
		/// Matches a placeholder such as {0} or {12}. The number of matches must equal the number
		/// of value parameters.
		/// </summary>
		private const string pattern = @"{\d+?}";

		#endregion

		public TemplateExpressionEvaluator() : base()
		{
		}
		/// <summary>
		/// parameters[0] is the expression and the rest are value names resolved through the
		/// template. Example: "{0}*{1}" with A resolving to "-5" and B to "" becomes "(0-5)*0".
		/// Because placeholders are counted by occurrence, "{0}+{0}" with one value throws even
		/// though string.Format would accept it.
		/// </summary>
		public decimal Evaluate(string[] parameters, ReportTemplate template)
		{
			this.template = template;
			if (parameters == null || parameters.Length == 0)
			{
				throw new OrmIntegrityException(LangSys.GetString("Errillegalfunctionparameters"));
			}
			string input = ReportTemplate.RemoveSpecialSymbols(parameters[0]);
			// With only the expression, no formatting is done and the text goes straight to
			// evaluation.
			if (parameters.Length > 1)
			{
				string[] parsedParameters = ParseParameters(parameters);
				int count = System.Text.RegularExpressions.Regex.Matches(input, pattern).Count;
				if (count != parsedParameters.Length)
				{
					throw new OrmIntegrityException(LangSys.GetString("Errillegalfunctionparameters"));
				}
				input = string.Format(input, parsedParameters);
			}
			return base.Evaluate(input);
		}

		private string[] ParseParameters(string[] parameters)
		{
			string[] result;
			int parLength = parameters.Length - 1;
			result = new string[parLength];
			int index = 0;
			for (int i = 1; i <= parLength; i++)
			{
				// GetValueFromString must return a non-null string here; otherwise the cast or
				// Trim throws.
				string parameter = ((string)template.GetValueFromString(ReportTemplate.RemoveSpecialSymbols(parameters[i]), false, null)).Trim();
				// A negative value is wrapped as (0-x) so its minus sign cannot join an operator
				// before it. For example, "3-{0}" with "-2" becomes "3-(0-2)".
				if (parameter != string.Empty && parameter[0] == '-')
				{
					parameter = string.Format("(0{0})", parameter);
				}
				// An empty value counts as zero.
				if (parameter == string.Empty)
				{
					parameter = "0";
				}
				result[index] = parameter;
				index++;
			}
			return result;
		}
	}

	public abstract class TemplatePrintAbstractCommandRunnerUiModelForm : Controls.ProgressForm.ProgressUiModelForm
	{
		private ReportTemplateItemCore templateItem;
		private string outputFileName;

		/// <summary>
		/// Subclasses do their work here. ThreadRunner calls it before deciding whether to show the
		/// result.
		/// </summary>
		protected abstract void RunAction();

		protected ReportTemplateItemCore TemplateItem
		{
			get { return templateItem; }
		}

		public TemplatePrintAbstractCommandRunnerUiModelForm() : base(null)
		{
			Mode = Controls.ProgressForm.ProgressUiModelFormMode.Simple;
		}

		/// <summary>
		/// Used only when an output file name was given. Otherwise the item's own ShowAfterCreate
		/// decides.
		/// </summary>
		public bool ShowAfterCreate
		{
			get;
			set;
		}

		protected override void ThreadRunner()
		{
			try
			{
				// The database object is disposed when the action ends, whether or not it
				// succeeds.
				using (FendezoApplication.EnvironmentCore.Database)
				{
					RunAction();
					if (string.IsNullOrWhiteSpace(OutputFileName))
					{
						if (templateItem.ShowAfterCreate)
						{
							ShowGeneratedItem();
						}
					}
					else
					{
						if (ShowAfterCreate)
						{
							ShowGeneratedItem();
						}
					}
				}
			}
			catch (System.Threading.ThreadAbortException)
			{
				// A thread abort is cancelled with ResetAbort so the runner ends quietly, and the
				// finally block still signals the end of progress.
				System.Threading.Thread.ResetAbort();
			}
			catch (Exception e)
			{
				// Any other error is written to the progress log with its stack trace and then
				// shown in a dialog.
				OnProgressChange(e.Message, 0, e.Message + Environment.NewLine + e.StackTrace, true);
				Controls.UiExceptionBox.Show(e);
			}
			finally
			{
				OnProgressEnd();
			}
		}

		protected virtual void ShowGeneratedItem()
		{
			// With an output file name, the file is started through Process with its own folder as
			// the working directory. Otherwise the item's generated-document editor is opened, and
			// its exit asks whether to save.
			if (!string.IsNullOrWhiteSpace(OutputFileName))
			{
				System.Diagnostics.Process p = new System.Diagnostics.Process();
				p.StartInfo = new ProcessStartInfo(OutputFileName);
				p.StartInfo.WorkingDirectory = Path.GetDirectoryName(OutputFileName);
				p.Start();
			}
			else
			{
				DocumentEditor documentEditor = templateItem.GetGeneratedDocumentStorageItem();
				documentEditor.ProcessExited += OnShowGeneratedItemProcessExit;
				documentEditor.Open();
			}
		}

		private void OnShowGeneratedItemProcessExit(object sender, ProcessExitedEventArgs e)
		{
			// Only a Yes answer sets MustSave; any other answer leaves it as it was.
			if (Controls.UiWarnBox.Show(e.QuestionPrompt, LangSys.GetString("SaveCAncel"), LangSys.GetString("MSG_DEMESIO"),
				Controls.UiMessageBoxIcon.Question, false) == Controls.UiMessageBoxResult.Yes)
			{
				e.MustSave = true;
			}
		}

		public string OutputFileName
		{
			get { return outputFileName; }
		}

		/// <summary>
		/// Must be called before the form runs. It stores the file name and item and subscribes
		/// OnProgressChange to the item's log events. The handler is never removed, so a second
		/// call with the same item subscribes it twice.
		/// </summary>
		public void Initialize(Framework.Core.Application.ApplicationEnvironmentCore environment, ReportTemplateItemCore source, string outputFileName = null)
		{
			this.outputFileName = outputFileName;
			templateItem = source;
			templateItem.EventLogger += new ProgressOutputHandler(OnProgressChange);
			Controls.IUiModelController factory = new Controls.ProgressForm.ProgressUiModelController(Application.UiSystem.Instance.Factory, new Controls.ProgressData());
			Initialize(factory, false);
		}
	}

	public class TemplatePrintCreateCommandRunnerUiModelForm : TemplatePrintAbstractCommandRunnerUiModelForm
	{
		public TemplatePrintCreateCommandRunnerUiModelForm()
			: base()
		{
			Text = LangSys.GetString("DDS_LBL_PRNLIST_SPAUSDINIMAS");
		}

		protected override void RunAction()
		{
			TemplateItem.Generate(OutputFileName);
		}
	}

	public class TemplatePrintViewCommandRunnerUiModelForm : TemplatePrintAbstractCommandRunnerUiModelForm
	{
		public TemplatePrintViewCommandRunnerUiModelForm()
			: base()
		{
			Text = LangSys.GetString("DDS_LBL_PRNLIST_SPAUSDINIMAS");
		}

		/// <summary>
		/// The view runner does no generation, so ThreadRunner only shows the existing result.
		/// </summary>
		protected override void RunAction()
		{
		}
	}
}
