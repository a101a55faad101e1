namespace Fendezo.Soldavik.Core.Orm
{
    using Fendezo.Framework.Core.Application;

    /// <inheritdoc />
    public class HeadSummaryCalculator : SummaryCalculator
    {
        /// <inheritdoc />
        public HeadSummaryCalculator(ApplicationEnvironmentCore environment) : base(environment)
        {
        }

        /// <inheritdoc />
        protected override bool HasUpdateObject => false;
    }
}
