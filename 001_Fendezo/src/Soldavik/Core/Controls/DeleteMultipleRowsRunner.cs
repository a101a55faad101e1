/*
 * Deletes the rows carried by EditArgs one at a time as a data task. For each row,
 * OrmEntityRowGetter turns the row's data into an ORM row and DeleteRunner deletes it. Progress
 * and the result are logged per row. EditArgs and both delegates must be set before the run.
 */
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using Microsoft.Extensions.Logging;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    class DeleteMultipleRowsRunner :
        Application.SimpleDataTaskRunner
    {
        public DeleteMultipleRowsRunner(ApplicationEnvironmentCore environment, bool openDataSession = true, ILogger logger = null) : base(environment, openDataSession, logger)
        {
        }

        public UiGridEditEventArgs EditArgs { get; internal set; }

        public Func<Controls.Grid.UiGridEditOperationType, object, Orm.OrmEntityRowCore> OrmEntityRowGetter { get; internal set; }

        public Action<OrmEntityRowCore> DeleteRunner { get; internal set; }

        protected override void RunAction()
        {
            int total = EditArgs.DataRows.Count;
            int curr = 0;
            OrmEntityRowCore ormRow;
            foreach (UiGridDataRow gridDataRow in EditArgs.DataRows)
            {
                curr++;                                
                // The step label reads like "2/5". The percentage is integer division, so 3 rows
                // give 33 per step and more than 100 rows give 0. With no rows the loop never
                // runs, so no division by zero happens.
                LogBegin(string.Format("{0}/{1}", curr, total), Convert.ToDecimal((100 / total)));
                try
                {                
                    ormRow = OrmEntityRowGetter(EditArgs.OperationType, gridDataRow.Data);
                    // When the getter returns null, the row is not deleted but is still logged as
                    // Ok.
                    if (ormRow != null)
                    {
                        DeleteRunner(ormRow);
                    }
                    LogEnd("Ok");        
                }                
                catch (Exception ex)
                {
                    // A failing row is logged, and the loop goes on to the next row.
                    LogException(ex);
                }
            }
        }
        
    }
}
