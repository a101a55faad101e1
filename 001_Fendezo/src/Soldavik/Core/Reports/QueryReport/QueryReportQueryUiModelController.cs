/*
 * Drives one query entry of a report through two controls created on first access: a query class
 * picker bound to `QueryName`, and a settings editor. The editor raises reset and remove requests,
 * and this controller handles both after the user confirms. Reset clears `QueryName` and pushes
 * the empty value back into the picker. Remove takes the entry out of its engine's `QueryData`,
 * but refuses when it is the last one. The properties work only after `InitializeControls` has set
 * the `Lazy` fields.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Query.Manager;
using System;

namespace Fendezo.Soldavik.Core.Reports.QueryReport
{
	public class QueryReportQueryUiModelController : UiModelController<QueryReportQuery>
	{
		private System.Lazy<UiModelControl> queryPicker;
		private System.Lazy<IUiControl> querySettingEditor;

		public UiModelControl QueryPicker
		{
			get
			{
				return this.queryPicker.Value;
			}
		}

		public IUiControl QuerySettingEditor
		{
			get
			{
				return this.querySettingEditor.Value;
			}
		}

		public QueryReportQueryUiModelController(Factory factory, QueryReportQuery dataSource)
			: base(factory, dataSource)
		{
		}

		public QueryReportQueryUiModelController()
		{

		}

		protected override void InitializeControls()
		{
			base.InitializeControls();

			// The picker's width of 400 and resizable flag are set on the model control that wraps
			// it.
			this.queryPicker = new System.Lazy<UiModelControl>(() =>
			{
				QueryClassUiModelPicker picker = new QueryClassUiModelPicker();
				picker.Initialize(Factory);
				picker.SetBinding(this.dataSource.BindableComponent, "QueryName");

				UiModelControl control = this.GetControl("QueryPicker", LangSys.GetString("Datasource"), (IUiBindableControl)picker.GetControl(), (IUiBindableControl)picker.GetControl());

				control.Width = 400;
				control.Resizable = true;

				return control;
			});


			this.querySettingEditor = new System.Lazy<IUiControl>(() =>
			{
				QuerySettingEditorUserControl editor = new QuerySettingEditorUserControl(this.dataSource);
				// Wires the editor's request events to the confirm-then-act handlers below.
				editor.ResetQueryRequest += () => this.ResetQuery();
				editor.RemoveQueryRequest += () => this.RemoveQuery();
				editor.Initialize(Factory);

				IUiControl control = editor.GetControl();
				control.Resizable = true;

				return control;
			});

		}

		/// <summary>
		/// Answering No leaves the query untouched. Otherwise the name becomes empty and
		/// `UpdateBinding` refreshes the picker to match.
		/// </summary>
		private void ResetQuery()
		{
			if (UiWarnBox.Show(LangSys.GetString("Currenlistsettingsremovewarning"), LangSys.GetString("CMD_TESTI_NUTRAUKTI"), LangSys.GetString("MSG_DEMESIO"), UiMessageBoxIcon.Question, false) == UiDialogResult.No) return;

			DataSource.QueryName = "";
			QueryPicker.UpdateBinding();
		}

		private void RemoveQuery()
		{
			// With one entry or fewer, only a warning is shown, so the report always keeps at
			// least one query.
			if (this.DataSource.ReportEngine.QueryData.Count <= 1)
			{
				UiWarnBox.Show(LangSys.GetString("Unabletoremovelastrecord"), LangSys.GetString("CMD_TESTI"), LangSys.GetString("MSG_DEMESIO"), UiMessageBoxIcon.Hand, false);
				return;
			}

			if (UiWarnBox.Show(LangSys.GetString("Currentdatalistwillberemoved"), LangSys.GetString("CMD_TESTI_NUTRAUKTI"), LangSys.GetString("MSG_DEMESIO"), UiMessageBoxIcon.Question, false) == UiDialogResult.No) return;

			this.DataSource.ReportEngine.QueryData.Remove(this.DataSource);
		}

		public override void UpdateScreenElements()
		{
			base.UpdateScreenElements();
		}
	}
}
