/*
 * Exception carrying an OrmErrorHandler, whose combined Message is copied at construction. Errors
 * added to the handler later do not change the exception text.
 */
using Fendezo.Framework.Core;
using Fendezo.Soldavik.Core.Globals;

namespace Fendezo.Soldavik.Core.Orm
{
    public class OrmErrorHandlerException : FendezoException
    {
        private OrmErrorHandler errorHandler;

        public OrmErrorHandler ErrorHandler
        {
            get { return errorHandler; }
        }

        public OrmErrorHandlerException(OrmErrorHandler errorHandler)
            : base(errorHandler.Message)
        {
            this.errorHandler = errorHandler;
        }
    }
}
