/*
 * Lays out one query entry with the picker above the settings editor and keeps the two in step.
 * `RefreshData` hides the picker once `QueryName` has non-whitespace text, shows it when the name
 * is empty or blank, and then refreshes the editor. It runs on each picker value change, and once
 * through a task queued on the factory's scheduler.
 */
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Reports;

namespace Fendezo.Soldavik.Core.Reports.QueryReport {
    public class QueryReportQueryUiModelDescriptor : UiModelDescriptor<QueryReportQueryUiModelController>
    {
        public QueryReportQueryUiModelDescriptor(QueryReportQueryUiModelController controller)
            : base(controller)
        {
        }

        public QueryReportQueryUiModelDescriptor()
        {

        }

        protected override void InitializeComponents()
        {
            this.Add((IUiModelMember)new UiModelGroupSimple());
            this.Add((IUiModelMember)this.controller.QueryPicker);
            this.Add((IUiModelMember)new UiModelGroupSimple());
            this.Add((IUiModelMember)this.controller.QuerySettingEditor);

            this.controller.QueryPicker.ValueChanged += (sender) => this.RefreshData();

            // The first refresh is queued on the factory's task scheduler instead of running
            // inline during layout.
            FendezoApplication.EnvironmentCore.TaskManager.StartNew(() => this.RefreshData(), null, this.Factory.GetTaskScheduler(), null);
        }

        public override void RefreshData()
        {
            base.RefreshData();

            if (!string.IsNullOrWhiteSpace(this.controller.DataSource.QueryName))
            {
                this.controller.QueryPicker.Visible = false;
            }
            else
            {
                this.controller.QueryPicker.Visible = true;
            }

            ((QuerySettingEditorUserControl)this.controller.QuerySettingEditor.Model).Refresh();
        }
    }
}
