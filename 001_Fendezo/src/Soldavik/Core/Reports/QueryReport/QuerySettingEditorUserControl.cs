using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Query.Manager;
using System;

namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
	/// <summary>
	/// The settings of one query of a report on one row: the title the query is shown under, the
	/// setting it runs with, and links that ask to reset the query or remove it. Until a query is
	/// chosen only the remove link shows. The requests are raised, not carried out, so the owner
	/// asks for confirmation.
	/// </summary>
	public class QuerySettingEditorUserControl : UiModelUserControl
	{
		private readonly QueryReportQuery query;
		private IUiInputContainer container;
		private IUiControl resetLink;
		private IUiControl removeLink;
		private string shownQueryName;

		public QuerySettingEditorUserControl(QueryReportQuery query)
		{
			this.query = query;
		}

		public event Action ResetQueryRequest;

		public event Action RemoveQueryRequest;

		protected override IUiControl CreateControl()
		{
			this.container = this.Factory.UserInterface.Containers.InputContainer;
			this.container.Model = this;

			this.resetLink = this.Factory.UserInterface.Buttons.Link;
			this.resetLink.Text = LangSys.GetString("LBL_CMD_ISVALYTI");
			this.resetLink.Enabled = true;
			this.resetLink.Click += (sender, e) => this.ResetQueryRequest?.Invoke();

			this.removeLink = this.Factory.UserInterface.Buttons.Link;
			this.removeLink.Text = LangSys.GetString("LBL_CMD_PASALINTI");
			this.removeLink.Enabled = true;
			this.removeLink.Click += (sender, e) => this.RemoveQueryRequest?.Invoke();

			this.Fill();
			return this.container;
		}

		/// <summary>
		/// Shows the query as it is now: a query chosen since the last refresh gets its title and
		/// setting controls, a query reset loses them.
		/// </summary>
		public void Refresh()
		{
			if (this.container == null || this.shownQueryName == this.query.QueryName)
			{
				return;
			}
			this.Fill();
		}

		private void Fill()
		{
			this.shownQueryName = this.query.QueryName;
			this.container.ClearControls();

			QueryEngineCore engine = string.IsNullOrWhiteSpace(this.query.QueryName) ? null : FendezoApplication.EnvironmentCore.QueryManager.GetQueryEngineByQueryId(this.query.QueryName);
			if (engine == null)
			{
				this.container.Initialize(1, 1);
				this.container.Set(this.removeLink, 0, 0);
				return;
			}

			if (!engine.IsInitialized)
			{
				engine.Initialize();
			}
			// A query chosen without a title is shown under its template's header.
			if (string.IsNullOrWhiteSpace(this.query.QueryTitle))
			{
				this.query.QueryTitle = engine.QueryTemplateCore.HeaderText;
			}

			IUiBindableControl titleTextBox = this.Factory.UserInterface.TextBoxes.TextBox;
			titleTextBox.SetBinding(this.query, "QueryTitle");
			titleTextBox.Width = 250;

			QuerySettingUiModelPicker settingPicker = new QuerySettingUiModelPicker(engine, false);
			settingPicker.Initialize(this.Factory);
			settingPicker.SetBinding(this.query, "SettingGuid");
			IUiControl pickerControl = settingPicker.GetControl();
			pickerControl.Width = 200;

			this.container.Initialize(1, 4);
			this.container.Set(titleTextBox, 0, 0);
			this.container.Set(pickerControl, 1, 0);
			this.container.Set(this.resetLink, 2, 0);
			this.container.Set(this.removeLink, 3, 0);
		}
	}
}
