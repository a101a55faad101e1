using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using Fendezo.Soldavik.Core.Query.Manager;
using System.Threading.Tasks;

namespace Fendezo.Soldavik.Core.Reports.QueryReport {
    /// <summary>
    /// Dialog that runs a report: the user fills in the filters of its queries and the output file,
    /// and the run button checks them. The report is shown, not edited: it is neither locked nor
    /// saved, and cancelling asks nothing.
    /// </summary>
    public class QueryReportRunUiModelFormCore : UiModelSimpleEditForm
    {
        public QueryReportRunUiModelFormCore()
        {
            this.UiFormStyle = UiFormStyle.FixedDialog;
            this.Text = LangSys.GetString("LBL_CMD_VYKDYTI");
            this.LockDataSource = false;
            this.IsPreviewForm = true;
        }

        public QueryReportEngineCore Engine
        {
            get { return ((QueryReportUiModelControllerCore)this.Controller).DataSource; }
        }

        protected override IUiModelController GetController(Factory factory, OrmEntityRowCore dataSource)
        {
            QueryReportEngineCore engine = (QueryReportEngineCore)dataSource;
            engine.Initialize();
            this.LoadUserFilters(engine);

            return new QueryReportUiModelControllerCore(factory, engine);
        }

        /// <summary>
        /// A query without filters of its own takes the quick filters of the setting it runs with
        /// (the query's default setting when it names none), each with an empty value.
        /// </summary>
        protected virtual void LoadUserFilters(QueryReportEngineCore engine)
        {
            foreach (QueryReportQuery item in engine.QueryData)
            {
                if (item.UserFilter.Count > 0 || string.IsNullOrWhiteSpace(item.QueryName))
                {
                    continue;
                }

                QueryEngineCore queryEngine = engine.EnvironmentCore.QueryManager.GetQueryEngineByQueryId(item.QueryName);
                if (queryEngine == null)
                {
                    continue;
                }
                if (!queryEngine.IsInitialized)
                {
                    queryEngine.Initialize();
                }
                if (!string.IsNullOrWhiteSpace(item.SettingGuid))
                {
                    queryEngine.SetCurrentSettingByGuid(item.SettingGuid);
                }

                QuerySettingCore setting = queryEngine.CurrentSetting;
                if (setting == null)
                {
                    continue;
                }
                foreach (QuickFilterExpression filter in setting.QuickFilter)
                {
                    item.UserFilter.Add(new QuickFilterExpression(setting, filter.Field, filter.Operation != null ? filter.Operation.Name : null));
                }
            }
        }

        protected override IUiModelDescriptor GetDataDescriptor()
        {
            QueryReportRunUiModelDescriptor descriptor = new QueryReportRunUiModelDescriptor((QueryReportUiModelControllerCore)this.Controller);
            descriptor.Initialize(this.Factory);

            return descriptor;
        }

        /// <summary>
        /// The accept button runs the report, so it reads "run" and works although the report
        /// is not in edit mode.
        /// </summary>
        protected override IUiContainer GetCommandsContainer()
        {
            IUiContainer container = base.GetCommandsContainer();
            ((IUiBindableControl)this.SaveButton).Caption = LangSys.GetString("LBL_CMD_VYKDYTI");
            this.SaveButton.IsEditMode = true;
            return container;
        }

        /// <summary>
        /// A report that must have its date range gets no further without both dates: the user is
        /// told and the dialog stays open.
        /// </summary>
        protected override Task AcceptAction()
        {
            QueryReportEngineCore engine = this.Engine;
            if (engine.UseReportDateInterval && engine.MustValidateDateInterval && (engine.DateFrom == null || engine.DateTo == null))
            {
                UiWarnBox.Show(LangSys.GetString("DateintervalMustBeDefined"), LangSys.GetString("CMD_TESTI"), LangSys.GetString("MSG_DEMESIO"), UiMessageBoxIcon.Hand, false);
                this.IsAcceptActionSuccess = false;
            }
            return Task.CompletedTask;
        }
    }
}
