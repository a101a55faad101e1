using System;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Reports.Office;

namespace Fendezo.Soldavik.Core.Reports
{
	/// <summary>
	/// Print window of one record. It lists the report templates the query manager offers for the
	/// record, one row each: a button with the template title that prints it, the printed state,
	/// and for a printed template a button that opens the generated document.
	/// </summary>
	public class TemplatePrintUiModelForm : UiModelDataForm
	{
		private readonly IEntityEngine source;
		private readonly bool isListTemplate;
		private readonly bool isPdf;

		/// <summary>
		/// isListTemplate picks the templates of a list instead of a single record; with isPdf the
		/// templates are printed as PDF.
		/// </summary>
		public TemplatePrintUiModelForm(IEntityEngine source, bool isListTemplate, bool isPdf)
			: base()
		{
			this.source = source;
			this.isListTemplate = isListTemplate;
			this.isPdf = isPdf;
			Text = LangSys.GetString("DDS_LBL_PRNLIST_SPAUSDINIMAS");
			UiFormStyle = UiFormStyle.FixedDialog;
		}

		/// <summary>
		/// The template list is asked from the environment's query manager for the record's
		/// template info.
		/// </summary>
		public override void Initialize(Factory factory)
		{
			var environment = FendezoApplication.EnvironmentCore;
			ReportTemplateItemListCore templates = environment.QueryManager.GetDocumentTemplateItemList();
			templates.Initialize(environment, environment.QueryManager.GetReportTemplateInfo(source), isListTemplate);
			Controller = new TemplatePrintUiModelController(factory, templates, isPdf);
			base.Initialize(Controller, false);
		}

		protected override IUiModelDescriptor GetDataDescriptor()
		{
			var result = new TemplatePrintUiModelDescriptor((TemplatePrintUiModelController)Controller);
			result.Initialize(Factory);
			return result;
		}

		protected override IUiContainer GetCommandsContainer()
		{
			CommandsAlignment = System.Drawing.ContentAlignment.BottomCenter;
			var commandsContainer = (IUiInputContainer)base.GetCommandsContainer();
			commandsContainer.Initialize(1, 1);

			IUiBindableControl closeButton = Factory.UserInterface.Buttons.Button;
			closeButton.Caption = LangSys.GetString("NUTRAUKTI");
			commandsContainer.Set(closeButton, 0, 0);
			closeButton.Click += new EventHandler(OnCancelClick);
			CancelButton = closeButton;

			commandsContainer.Height = closeButton.Height + 10;
			return commandsContainer;
		}
	}

	/// <summary>
	/// The controls of the print window over the record's template list. Printing and viewing run
	/// in the template runners' progress windows.
	/// </summary>
	public class TemplatePrintUiModelController : UiModelController<ReportTemplateItemListCore>
	{
		private readonly bool isPdf;

		public TemplatePrintUiModelController()
		{
		}

		public TemplatePrintUiModelController(Factory factory, ReportTemplateItemListCore templates, bool isPdf)
			: base(factory, templates)
		{
			this.isPdf = isPdf;
		}

		public IUiBindableControl GetPrintButton(ReportTemplateItemCore item)
		{
			IUiBindableControl button = Factory.UserInterface.Buttons.Button;
			button.Caption = item.TemplateTitle;
			button.Click += (sender, e) => PrintTemplate(item);
			return button;
		}

		public IUiBindableControl GetViewButton(ReportTemplateItemCore item)
		{
			IUiBindableControl button = Factory.UserInterface.Buttons.Button;
			button.Caption = LangSys.GetString("LBL_PERZIURA");
			button.Click += (sender, e) => RunModal(new TemplatePrintViewCommandRunnerUiModelForm(), item);
			return button;
		}

		public IUiBindableControl GetDescriptionText(ReportTemplateItemCore item)
		{
			IUiBindableControl text = Factory.UserInterface.TextBoxes.CaptionTextBox;
			text.Text = item.TemplateDescription;
			return text;
		}

		public void PrintTemplate(ReportTemplateItemCore item)
		{
			item.IsPdf = isPdf;
			RunModal(new TemplatePrintCreateCommandRunnerUiModelForm(), item);
		}

		private void RunModal(TemplatePrintAbstractCommandRunnerUiModelForm runner, ReportTemplateItemCore item)
		{
			runner.Initialize(FendezoApplication.EnvironmentCore, item);
			((IUiForm)runner.GetControl()).UiShowDialog();
		}
	}

	/// <summary>
	/// One line per template: its print button, its printed state and, once printed, its view
	/// button.
	/// </summary>
	public class TemplatePrintUiModelDescriptor : UiModelDescriptor<TemplatePrintUiModelController>
	{
		public TemplatePrintUiModelDescriptor(TemplatePrintUiModelController controller) : base(controller)
		{
		}

		protected override void InitializeComponents()
		{
			foreach (ReportTemplateItemCore item in controller.DataSource)
			{
				Add(controller.GetPrintButton(item)).Add(controller.GetDescriptionText(item));
				if (item.IsPrinted)
				{
					Add(controller.GetViewButton(item));
				}
				Add(new UiModelNextLine());
			}
		}
	}
}
