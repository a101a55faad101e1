using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Connector
{

    /// <summary>
    /// Carries one server call: named string parameters, the returned Result array, and error
    /// details filled in when the call fails. Parameter names stay unique because AddParameter
    /// overwrites an existing name instead of adding a second one.
    /// </summary>
    public class ConnectorParameters
    {
        #region -> Fields

        string className;
        Array result;
        string methodName;
        List<ConnectorParametersItem> parameters;
        bool isErrorOccurred;
        bool isCustomError;
        string errorMessage;
        string stackTrace;

        /// <summary>
        /// If error occurred, any additional exception information.
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// Name of the class in which method was called. Property is set from XMLSerializer, if an exception thorws.
        /// </summary>
        public string ClassName
        {
            get
            {
                return this.className;
            }
            set
            {
                this.className = value;
            }
        }

        /// <summary>
        /// Result of EntityMethod invokation
        /// </summary>
        public Array Result
        {
            get
            {
                return this.result;
            }
            set
            {
                this.result = value;
            }
        }

        /// <summary>
        /// Result item count
        /// </summary>
        public int ResultCount
        {
            // Result must be set before this is read, because a null Result makes this throw.
            get
            {
                return this.Result.Length;
            }
        }

        /// <summary>
        /// Method name called in XMLSerializer. Property is set from XMLSerializer, if an exception thorws.
        /// </summary>
        public string MethodName
        {
            get
            {
                return this.methodName;
            }
            set
            {
                this.methodName = value;
            }
        }
        #endregion
        #region -> Constructor

        /// <summary>
        /// Creates a new instance of ConnectorParameters; used by the XMLSerializer.
        /// </summary>
        public ConnectorParameters()
        {
            this.parameters = new List<ConnectorParametersItem>();
            this.errorMessage = null;
            this.stackTrace = null;
        }
        #endregion
        #region -> Properties

        /// <summary>
        /// Indicates if an error occurred
        /// </summary>
        public bool IsErrorOccurred
        {
            get
            {
                return this.isErrorOccurred;
            }
            set
            {
                this.isErrorOccurred = value;
            }
        }

        /// <summary>
        /// Indicates if an exception has occurred due to customer-based cause in
        /// the method provided.
        /// </summary>
        public bool IsCustomError
        {
            get
            {
                // The stored custom flag is hidden while IsErrorOccurred is false but is kept, so
                // it shows again once IsErrorOccurred is set to true.
                if (IsErrorOccurred == false)
                    return false;
                return isCustomError;
            }
            set
            {
                isCustomError = value;
            }
        }

        /// <summary>
        /// If an error occured. the error message.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
            set
            {
                this.errorMessage = value;
            }
        }

        /// <summary>
        /// If an error occured.* the stack trace.
        /// </summary>
        public string StackTrace
        {
            get
            {
                return this.stackTrace;
            }
            set
            {
                this.stackTrace = value;
            }
        }
        #endregion
        #region -> Methods

        /// <summary>
        /// Adds a parameter to the parameters list
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="parameterValue"></param>
        public void AddParameter(string parameterName, string parameterValue)
        {
            // Names are compared with case-sensitive ordinal equality. A repeated name keeps its
            // original position in the list and only takes the new value.
            if (this.parameters.Exists(item => item.Name == parameterName))
            {
                this.SetValue(parameterName, parameterValue);
                return;
            }
            ConnectorParametersItem existingItem = new ConnectorParametersItem(parameterName, parameterValue);
            this.parameters.Add(existingItem);
        }

        /// <summary>
        /// Sets a parameter value
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="value"></param>
        public void SetValue(string parameterName, string value)
        {
            int itemPosition = this.parameters.FindIndex(item => item.Name == parameterName);
            if (itemPosition >= 0)
            {
                // ConnectorParametersItem is a struct, so the list hands out copies. The slot is
                // replaced with a new item because changing Value on a copy would not update the
                // list. Unknown names are ignored.
                this.parameters[itemPosition] = new ConnectorParametersItem(parameterName, value);
            }
        }

        /// <summary>
        /// Returns a parameter value
        /// </summary>
        /// <param name="valueName"></param>
        /// <returns></returns>
        public string GetValue(string valueName)
        {
            // An unknown name returns an empty string, while a name stored with a null value
            // returns null.
            string retval = "";
            foreach (ConnectorParametersItem item in this.parameters)
            {
                if (item.Name == valueName)
                {
                    retval = item.Value;
                    break;
                }
            }
            return retval;
        }

        /// <summary>
        /// Returns a list of identity values from the current Result property.
        /// </summary>
        /// <returns>A list of identity values from the current Result property.</returns>
        public string GetResultStringValue()
        {
            string retVal = "";
            string separator = "";
            // Every element must implement IIntIdentityHolder, or the foreach cast throws. A null
            // Result or a null element also throws. Identities 3 and 7 give "3, 7".
            foreach (IIntIdentityHolder item in Result)
            {
                retVal += separator + item.Identity;
                separator = ", ";
            }
            return retVal;
        }

        /// <summary>
        /// Convers Result property to comma separated string
        /// </summary>
        /// <returns></returns>
        public string GetResult()
        {
            string retVal = "";
            string separator = "";
            // A null Result gives an empty string. Null elements are skipped without leaving a
            // stray separator, so {"a", null, "b"} gives "a; b".
            if (Result != null)
            {
                foreach (Object item in Result)
                {
                    if (item != null)
                    {
                        retVal += separator + item.ToString();
                        separator = "; ";
                    }
                }
            }
            return retVal;
        }
        #endregion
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

    /// <summary>
    /// Value type, so copies taken from a list are independent of the stored item.
    /// </summary>
    public struct ConnectorParametersItem
    {
        public string Name;
        public string Value;

        public ConnectorParametersItem(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }
    }
}
