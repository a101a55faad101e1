/*
 * Fixed-size dialog for editing query settings. Initialize wraps a query engine in a settings
 * model and an edit-mode controller, then hands that controller to the base form.
 * GetDataDescriptor builds the form's descriptor from that same controller.
 */
using System.Text;

namespace Fendezo.Soldavik.Core.Query
{
    public class QuerySettingSaverUiModelForm : Controls.UiModelSimpleEditForm
    {
        public QuerySettingSaverUiModelForm()
            :base()
        {
            this.Text = LangSys.GetString("DataProfile");

            this.UiFormStyle = Controls.UiFormStyle.FixedDialog;
        }

        public void Initialize(Soldavik.Core.Controls.Factory factory, QueryEngineCore engine, bool showPickerSettings = false)
        {
            QuerySettingSaverData                     qssModel = new QuerySettingSaverData(engine);

            QuerySettingSaverUiModelController         qssCon = new QuerySettingSaverUiModelController(factory,qssModel);
            qssCon.IsEditMode = true;
            qssCon.IsDatabaseRowEditMode = true;

            Initialize(qssCon, false);
        }

        protected override Controls.IUiModelDescriptor GetDataDescriptor()
        {
            // The cast expects the controller passed in by Initialize; any other controller type
            // throws InvalidCastException.
            QuerySettingSaverUiModelDescriptor rdvsd = new QuerySettingSaverUiModelDescriptor((QuerySettingSaverUiModelController)this.Controller);
            rdvsd.Initialize(this.Factory);
            return rdvsd;
        }
    }
}
