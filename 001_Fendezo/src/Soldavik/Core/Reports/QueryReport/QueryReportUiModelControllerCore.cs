/*
 * Controls a query report engine. It supplies every control the edit and run screens use, binds
 * each one to an engine property, and sets visibility from engine state. `InitializeControls` only
 * hooks `QueryChanged` and stores `Lazy` factories, so each control is built on first read and the
 * same instance is returned afterwards. `UpdateScreenElements` runs when a query changes or the
 * date-interval box is toggled. `AddFilters` fills a run descriptor with the optional date row and
 * one caption/value row per user filter.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Query.Manager;
using System;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
	public class QueryReportUiModelControllerCore : UiModelController<QueryReportEngineCore>
	{
		/// <summary>
		/// These fields stay null until `InitializeControls` runs, so reading a property earlier
		/// throws `NullReferenceException`.
		/// </summary>
		private System.Lazy<UiModelControl> titleTextBox;
		private System.Lazy<UiModelControl> descriptionTextBox;
		private System.Lazy<IUiControl> titleViewTextBox;
		private System.Lazy<UiModelControl> useReportDateIntervalCheckBox;
		private System.Lazy<UiModelControl> mustValidateDateIntervalCheckBox;
		private System.Lazy<IUiControl> dateIntervalContainer;
		private System.Lazy<IUiControl> queryContainer;
		private System.Lazy<IUiControl> templateEditContainer;
		private System.Lazy<IUiControl> queryAddButton;
		private System.Lazy<UiModelControl> fileName;
		private System.Lazy<UiModelControl> openCreatedFile;
		private System.Lazy<IUiControl> fileTypeIcon;

		public UiModelControl TitleTextBox
		{
			get
			{
				return this.titleTextBox.Value;
			}
		}

		public UiModelControl DescriptionTextBox
		{
			get
			{
				return this.descriptionTextBox.Value;
			}
		}

		public IUiControl TitleViewTextBox
		{
			get
			{
				return this.titleViewTextBox.Value;
			}
		}

		public UiModelControl UseReportDateIntervalCheckBox
		{
			get
			{
				return this.useReportDateIntervalCheckBox.Value;
			}
		}

		public UiModelControl MustValidateDateIntervalCheckBox
		{
			get
			{
				return this.mustValidateDateIntervalCheckBox.Value;
			}
		}

		public IUiControl DateIntervalContainer
		{
			get
			{
				return this.dateIntervalContainer.Value;
			}
		}

		public IUiControl QueryContainer
		{
			get
			{
				return this.queryContainer.Value;
			}
		}

		public IUiControl TemplateEditContainer
		{
			get
			{
				return this.templateEditContainer.Value;
			}
		}

		public IUiControl QueryAddButton
		{
			get
			{
				return this.queryAddButton.Value;
			}
		}

		public UiModelControl FileName
		{
			get
			{
				return this.fileName.Value;
			}
		}

		public UiModelControl OpenCreatedFile
		{
			get
			{
				return this.openCreatedFile.Value;
			}
		}

		public IUiControl FileTypeIcon
		{
			get
			{
				return this.fileTypeIcon.Value;
			}
		}

		public QueryReportUiModelControllerCore(Factory factory, QueryReportEngineCore dataSource)
			: base(factory, dataSource)
		{
		}

		public QueryReportUiModelControllerCore()
		{

		}

		protected override void InitializeControls()
		{
			base.InitializeControls();

			// Re-evaluating screen elements on every query change keeps the add link's visibility
			// in line with `HasUndefinedSetting`.
			this.dataSource.QueryChanged += (QueryReportQuery item) =>
			{
				this.UpdateScreenElements();
			};

			this.titleTextBox = new System.Lazy<UiModelControl>(() =>
			{
				UiModelControl control = this.GetControl("TitleTextBox", LangSys.GetString("TRN_LBL_TRNIMPILD_NAME"), this.Factory.UserInterface.TextBoxes.TextBox, this.Factory.UserInterface.TextBoxes.TextBox);

				// The width is set on both the wrapper and the inner control, and `HasCaption`
				// false shows no label beside the box.
				control.Width = 600;
				control.HasCaption = false;
				control.SetBinding(this.dataSource, "Name");
				control.Control.Width = 600;
				control.Resizable = true;
				return control;
			});

			this.descriptionTextBox = new System.Lazy<UiModelControl>(() =>
			{
				UiModelControl control = this.GetControl("DescriptionTextBox", LangSys.GetString("CRM_LBL_PRODPILD_APRASYMAS"), this.Factory.UserInterface.TextBoxes.EditBox, this.Factory.UserInterface.TextBoxes.EditBox);

				control.Width = 600;
				control.HasCaption = false;
				control.SetBinding(this.dataSource, "Description");
				// A height of 48 gives the edit box room for several lines.
				control.Control.Size = new Size(600, 48);
				control.Resizable = true;
				return control;
			});

			this.titleViewTextBox = new System.Lazy<IUiControl>(() =>
			{
				IUiBindableControl control = this.Factory.UserInterface.TextBoxes.MultilineLabel;
				// The text is taken once, when the label is first built. Because `Lazy` keeps that
				// instance, later edits to `Name` or `Description` do not show in it.
				control.Text = string.Format("\\b\\c{0}\r\n{1}", this.dataSource.Name, this.dataSource.Description);
				control.Resizable = true;
				return control;
			});


			this.useReportDateIntervalCheckBox = new System.Lazy<UiModelControl>(() =>
			{
				UiModelControl control = this.GetControl("UseReportDateIntervalCheckBox", LangSys.GetString("UseDateIntervalForAllQueries"), this.Factory.UserInterface.CheckBoxes.CheckBox, this.Factory.UserInterface.CheckBoxes.CheckBox);
				control.SetBinding(this.dataSource, "UseReportDateInterval");
				control.HasCaption = true;
				// Toggling re-runs `UpdateScreenElements` so the must-validate box appears or
				// hides immediately.
				control.ValueChanged += (object sender) =>
				{
					this.UpdateScreenElements();
				};

				return control;
			});

			this.mustValidateDateIntervalCheckBox = new System.Lazy<UiModelControl>(() =>
			{
				UiModelControl control = this.GetControl("MustValidateDateIntervalCheckBox", LangSys.GetString("DateintervalMustBeDefined"), this.Factory.UserInterface.CheckBoxes.CheckBox, this.Factory.UserInterface.CheckBoxes.CheckBox);
				control.SetBinding(this.dataSource, "MustValidateDateInterval");
				control.HasCaption = true;

				return control;
			});

			this.dateIntervalContainer = new System.Lazy<IUiControl>(() =>
			{
				// The date interval control is bound to the engine's `DateFrom` and `DateTo`
				// properties.
				return Currency.DateIntervalUserControl.GetPreparedControl(this.Factory, this.dataSource, "DateFrom", "DateTo", null).GetControl();
			});

			this.queryContainer = new System.Lazy<IUiControl>(() =>
			{
				QueryReportQueryOrmListDescriptor dataDescriptor = new QueryReportQueryOrmListDescriptor(this.dataSource);
				dataDescriptor.Initialize(this.Factory);
				dataDescriptor.AutoHeight = true;


				// Reading `UseReportDateIntervalCheckBox` here creates that check box if it does
				// not exist yet, and adds a second `ValueChanged` handler so the query list reacts
				// to the toggle as well.
				this.UseReportDateIntervalCheckBox.ValueChanged += (object sender) =>
				{
					dataDescriptor.PerformUseReportDatePropertyChanged();
				};

				IUiControl container = dataDescriptor.GetControl();
				container.Width = 650;
				container.Resizable = true;
				container.UiDockStyle = UiDockStyle.Top;

				return container;
			});

			this.queryAddButton = new System.Lazy<IUiControl>(() =>
			{
				IUiControl control = this.Factory.UserInterface.Buttons.Link;
				control.Text = LangSys.GetString("AddDataSource");
				control.Enabled = true;
				// Each click appends an empty `QueryReportQuery` through `AddLine`.
				control.Click += AddLine;

				return control;
			});

			this.templateEditContainer = new System.Lazy<IUiControl>(() =>
			{
				QueryReportTemplateEditUserControl control = new QueryReportTemplateEditUserControl(this.dataSource);
				control.Initialize(this.Factory);

				return control.GetControl();
			});

			this.fileName = new System.Lazy<UiModelControl>(() =>
			{
				UiModelControl control = GetControl("FileNameBox", LangSys.GetString("TRN_LBL_DOKSAUGPILD_TRNLABEL2"), this.Factory.UserInterface.FilePickers.FileNameTextBox, this.Factory.UserInterface.FilePickers.FileNameTextBox);
				control.SetBinding(this.dataSource, "OutputFileName");
				control.IsEditMode = true;
				control.Width = 400;

				return control;
			});

			this.openCreatedFile = new System.Lazy<UiModelControl>(() =>
			{
				UiModelControl control = GetControl("OpenCreatedFile", LangSys.GetString("OpenFile"), this.Factory.UserInterface.CheckBoxes.CheckBox, this.Factory.UserInterface.CheckBoxes.CheckBox);
				control.SetBinding(this.dataSource, "OpenCreatedFile");
				control.IsEditMode = true;
				control.HasCaption = true;

				return control;
			});

			this.fileTypeIcon = new System.Lazy<IUiControl>(() =>
			{
				IUiPictureControl control = this.Factory.UserInterface.Pictures.PictureBox;
				// The icon is chosen once from `OutputType` when first built.
				control.Image = Utilities.DrawingExtensions.GetExportTypeImage(this.dataSource.OutputType);
				control.Width = 32;

				return control;
			});

		}

		private void AddLine(object sender, EventArgs e)
		{
			this.DataSource.QueryData.Add(new QueryReportQuery());
		}

		public override void UpdateScreenElements()
		{
			base.UpdateScreenElements();

			// For example, with `UseReportDateInterval` false, the must-validate box is hidden
			// even if its bound value is true.
			if (this.dataSource.UseReportDateInterval)
			{
				MustValidateDateIntervalCheckBox.Visible = true;
			}
			else
			{
				MustValidateDateIntervalCheckBox.Visible = false;
			}

			// While the engine reports an undefined setting, the add link is hidden, so no further
			// data source can be added.
			if (this.dataSource.HasUndefinedSetting)
			{
				this.QueryAddButton.Visible = false;
			}
			else
			{
				this.QueryAddButton.Visible = true;
			}
		}

		/// <summary>
		/// The order is: the "Data" separator (only when `HasUserFilters`), the date row (only when
		/// the report interval is used), then the filters of each query. Per-query titles appear
		/// only when there is more than one query. For example, with two queries holding 0 and 3
		/// filters, one separator titled with the second query's `QueryTitle` is added, followed by
		/// three caption/value rows.
		/// </summary>
		public void AddFilters(QueryReportRunUiModelDescriptor descriptor)
		{
			if (this.DataSource.HasUserFilters)
			{
				descriptor.Add(new UiModelGradientGroupSeparator(LangSys.GetString("Data")));
			}

			if (this.DataSource.UseReportDateInterval)
			{
				descriptor.Add(LangSys.GetString("TRN_LBL_DATA")).Add(DateIntervalContainer);
				descriptor.Add(new UiModelNextLine());
			}

			bool manyEntries = false;
			if (this.DataSource.QueryData.Count > 1) manyEntries = true;

			foreach (QueryReportQuery item in this.DataSource.QueryData)
			{
				if (manyEntries && item.UserFilter.Count > 0)
					descriptor.Add(new UiModelGroupSeparator(item.QueryTitle));

				foreach (QuickFilterExpression filter in item.UserFilter)
				{
					descriptor.Add(GetCaptionControl(filter)).Add(GetValueControl(filter));
					descriptor.Add(new UiModelNextLine());
				}
			}
		}

		/// <summary>
		/// A Boolean field shows only its description. Other fields read "`ResultDescription`
		/// (`LongName`):".
		/// </summary>
		private IUiControl GetCaptionControl(QuickFilterExpression expression)
		{
			string caption = string.Empty;

			if (expression.Field.Type == QueryFieldType.Boolean)
				caption = expression.Field.ResultDescription;
			else
				caption = expression.Field.ResultDescription + " (" + expression.Operation.LongName + "):";

			IUiBindableControl control = Factory.UserInterface.TextBoxes.CaptionTextBox;
			control.Text = caption;

			return control;
		}

		/// <summary>
		/// The default width is 130, doubled to 260 when the operation takes more than one input. A
		/// null expression or operation keeps 130.
		/// </summary>
		private IUiControl GetValueControl(QuickFilterExpression expression)
		{
			int width = 130;
			if (expression != null && expression.Operation != null)
				if (expression.Operation.InputCount > 1) width *= 2;

			QueryFilterValueUiModelContainer control = new QueryFilterValueUiModelContainer(expression, width, true, false, false);
			control.Initialize(this.Factory);

			return control.GetControl();
		}
	}
}
