using System;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Connector
{
    /// <summary>
    /// The part of ConnectorParameters that reads a UI form (IUiForm).
    /// </summary>
    public partial class ConnectorParameters
    {
        #region -> Static methods

        /// <summary>
        /// Creates a new ConnectorParameters from a form action
        /// </summary>
        /// <param name="actionName"></param>
        /// <param name="form"></param>
        /// <returns></returns>
        public static ConnectorParameters FromFormAction(String actionName, IUiForm form)
        {
            // The form must not be null, since its members are read directly.
            ConnectorParameters p = new ConnectorParameters();
            p.AddParameter("FormAction", actionName);
            p.AddParameter("FormId", form.Guid);
            p.AddParameter("FormCaption", form.Text);
            return p;
        }
        #endregion
    }
}
