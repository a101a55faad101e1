/*
 * Runs a bulk data change behind a modal progress dialog. RunAction builds the progress form and
 * gives it a thread action. That action creates an OrmBulkDataChanger from the rows getter, the
 * query and the data getter, attaches it to the form and starts it. While it runs, the changer
 * raises ShowDataChangeForm. This runner answers by showing the change form on the main form's
 * thread and reporting through CancelEventArgs whether the user confirmed with Ok.
 */
using System.ComponentModel;
using System.Data;
using Fendezo.Soldavik;
using Fendezo.Soldavik.Core.Application;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Controls.ProgressForm;

namespace Fendezo.Framework.Core.Orm.BulkDataChanger.Controls
{
    public class BulkDataChangerRunner : SimpleDataTaskRunner
    {
        private readonly QueryEngineCore query;
        private readonly Func<BulkDataChangerData> dataGetter;
        private readonly Func<IEnumerable<DataRow>> rowsGetter;
        /// <summary>
        /// Not used by the runner itself; it is handed to every BulkDataChangerUiModelForm that
        /// ShowDataChangeForm creates when the changer asks.
        /// </summary>
        private readonly Func<Factory, BulkDataChangerData, BulkDataChangerUiModelController> controllerGetter;

        public BulkDataChangerRunner(
            Func<IEnumerable<DataRow>> rowsGetter,
            QueryEngineCore query,
            Func<BulkDataChangerData> dataGetter,
            Func<Factory, BulkDataChangerData, BulkDataChangerUiModelController> controllerGetter
        )
            : base(FendezoApplication.EnvironmentCore, true, null)
        {
            this.controllerGetter = controllerGetter;
            this.rowsGetter = rowsGetter;
            this.dataGetter = dataGetter;
            this.query = query;
        }

        protected override void RunAction()
        {
            var progressForm = new ProgressUiModelForm(null);

            progressForm.IsAccuratePercent = true;
            progressForm.CloseFormOnEnd = false;
            progressForm.Text = LangSys.GetString("DuomenuKeitimas");

            progressForm.Initialize(Soldavik.Core.Application.UiSystem.Instance.Factory);
            // The changer is built inside the thread action, and the handler is subscribed before
            // Run, so the changer's first request to show the change form already has an answer.
            progressForm.threadAction = () =>
            {

                var changer = new OrmBulkDataChanger(rowsGetter, query, dataGetter);

                progressForm.AttachRunner(changer);
                changer.ShowDataChangeForm += ShowDataChangeForm;
                changer.Run();

            };

            ((IUiForm)progressForm.GetControl()).UiShowDialog();

        }

        private void ShowDataChangeForm(BulkDataChangerData data, CancelEventArgs args)
        {
            // When called off the main form's thread, the method re-invokes itself there and
            // blocks on the wait handle until that call completes. This way args.Cancel is already
            // set when control returns to the changer.
            if (UiSystem.MainForm != null && UiSystem.MainForm.InvokeRequired)
            {
                UiSystem.MainForm
                    .BeginInvoke(new Action<BulkDataChangerData, CancelEventArgs>(ShowDataChangeForm), new object[] { data, args }).AsyncWaitHandle.WaitOne();
                return;
            }

            args.Cancel = false;

            BulkDataChangerUiModelForm bulkDataChangerUiModelForm = new BulkDataChangerUiModelForm(controllerGetter);
            bulkDataChangerUiModelForm.Initialize(UiSystem.Instance.Factory, data);
            // Any dialog result other than Ok cancels the change.
            if (((IUiForm)bulkDataChangerUiModelForm.GetControl()).UiShowDialog() != UiDialogResult.Ok)
            {
                args.Cancel = true;
            }
        }
    }
}
