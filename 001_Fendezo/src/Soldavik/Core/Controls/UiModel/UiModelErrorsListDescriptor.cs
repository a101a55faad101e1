using System.Collections;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The errors of a failed save, one row per error of the handler; picking a row is left to
    /// the form that shows the list.
    /// </summary>
    public class UiModelErrorsListDescriptor : UiModelBaseListDescriptor
    {
        private readonly OrmErrorHandler errorHandler;

        public UiModelErrorsListDescriptor(OrmErrorHandler errorHandler)
        {
            this.errorHandler = errorHandler;
        }

        public override IEnumerable GetData()
        {
            return this.errorHandler;
        }
    }
}
