using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Recalculates summary values of records as a background task of the environment
    /// (ApplicationEnvironmentCore.AddBackgroundTask).
    /// </summary>
    public class SummaryCalculator
    {
        public SummaryCalculator(ApplicationEnvironmentCore environment)
        {
            Environment = environment;
        }

        public ApplicationEnvironmentCore Environment { get; }

        /// <summary>
        /// Whether the calculation writes back to an object it updates.
        /// </summary>
        protected virtual bool HasUpdateObject => true;
    }
}
