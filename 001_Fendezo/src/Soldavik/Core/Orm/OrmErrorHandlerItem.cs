/*
 * ORM row describing one error: the exception, the object that raised it and the property
 * involved. Message reads the stored exception's message, and ErrorType is always empty. The
 * constructors that take text wrap it in an OrmIntegrityException with the given stack-trace
 * string.
 */
using System;
using Fendezo.Framework.Core.AppInterface;
using Fendezo.Framework.Core;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    public class OrmErrorHandlerItem : OrmEntityRowCore, IEditableListItem, IOrmDataRow
    {
        private Exception exception;
        private object sender;
        private string propertyName;


        /// <summary>
        /// Uses the application-wide environment, the text "Unknown error", no sender and an empty
        /// property name.
        /// </summary>
        public OrmErrorHandlerItem()
            : this(FendezoApplication.EnvironmentCore, "Unknown error", null, null, "")
        {
        }

        public OrmErrorHandlerItem(ApplicationEnvironmentCore environment)
                    : this(environment, "Unknown error", null, null, "")
        {
        }

        /// <summary>
        /// The exception is stored as given, so a null exception makes Message throw
        /// NullReferenceException.
        /// </summary>
        public OrmErrorHandlerItem(ApplicationEnvironmentCore environment, Exception exception, object sender,
                                   string propertyName)
        {
            EnvironmentCore = environment;
            this.exception = exception;
            this.sender = sender;
            this.propertyName = propertyName;
        }

        public OrmErrorHandlerItem(ApplicationEnvironmentCore environment, string message, string stackTrace, object sender,
                                   string propertyName)
        {
            EnvironmentCore = environment;
            exception = new OrmIntegrityException(message, stackTrace);
            this.sender = sender;
            this.propertyName = propertyName;
        }

        public Exception Exception
        {
            get
            {
                return exception;
            }
        }

        public object Sender
        {
            get
            {
                return sender;
            }
        }

        public string PropertyName
        {
            get
            {
                return propertyName;
            }
        }

        public string Message
        {
            get
            {
                return exception.Message;
            }
        }

        public string ErrorType
        {
            get
            {
                return "";
            }
        }
    }
}
