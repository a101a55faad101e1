/*
 * Records background-operation status and errors on ORM rows that implement
 * IBackgroundStateRegistrator. It writes IsUpdating, ErrorOper, ErrorMess and IsErrorWas through
 * that interface and pushes them with UpdateRecord. RegisterState sets the updating flag while
 * work runs and clears it when the work finishes. Both methods save IsChanged before writing and
 * restore it afterwards, so these status updates leave the row's change flag as it was.
 */
using System;

namespace Fendezo.Soldavik.Core.Orm
{
    public class BackgroundStateRegistrator
    {
        public BackgroundStateRegistrator()
        {
        }

        public void RegisterState(OrmEntityRowCore row, BackgroundState state, object sender)
        {
            // Null rows and rows that do not implement IBackgroundStateRegistrator are ignored.
            if (row == null || !IsObjectUpdatable(row))
            {
                return;
            }

            bool isChanged = row.IsChanged;

            if (state == BackgroundState.Executing)
            {
                ((IBackgroundStateRegistrator)row).IsUpdating = true;
            }
            else if (state == BackgroundState.Finished)
            {
                ((IBackgroundStateRegistrator)row).IsUpdating = false;
                // When the finishing sender has the same type as the one that recorded the last
                // error, that error is cleared. The clearing call passes an empty string as the
                // sender, so ErrorOper becomes System.String.
                if (sender.GetType().ToString() == ((IBackgroundStateRegistrator)row).ErrorOper)
                {
                    RegisterError(row, "", null);
                }
            }

            row.UpdateRecord("IsUpdating");
            row.IsChanged = isChanged;
        }

        public void RegisterError(OrmEntityRowCore row, object sender, Exception error)
        {
            // The error is logged before the row checks, so it is logged even for null or
            // non-updatable rows.
            FendezoApplication.EnvironmentCore.ActionLog.AddError(error);
            if (row == null || !IsObjectUpdatable(row))
            {
                return;
            }

            bool isChanged = row.IsChanged;
            ((IBackgroundStateRegistrator)row).ErrorOper = sender.GetType().ToString();

            // A null error clears the stored message and flag. A real error stores its message and
            // also ends the updating state.
            if (error == null)
            {
                ((IBackgroundStateRegistrator)row).ErrorMess = "";
                ((IBackgroundStateRegistrator)row).IsErrorWas = false;
            }
            else
            {
                ((IBackgroundStateRegistrator)row).ErrorMess = error.Message;
                ((IBackgroundStateRegistrator)row).IsErrorWas = true;
                ((IBackgroundStateRegistrator)row).IsUpdating = false;
            }

            row.UpdateRecord("ErrorMess", "ErrorOper", "IsErrorWas", "IsUpdating");
            row.IsChanged = isChanged;
        }

        private bool IsObjectUpdatable(OrmEntityRowCore checkObject)
        {
            return checkObject is IBackgroundStateRegistrator;
        }
    }
}
