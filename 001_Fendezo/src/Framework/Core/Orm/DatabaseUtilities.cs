using Fendezo.Framework.Core.Application;

namespace Fendezo.Framework.Core.Orm
{
    /// <summary>
    /// The base of each engine's helper operations outside the normal ORM path.
    /// </summary>
    public abstract class DatabaseUtilities : IDatabaseUtilities
    {
        protected DatabaseUtilities(ApplicationEnvironmentCore environment)
        {
            Environment = environment;
        }

        public ApplicationEnvironmentCore Environment { get; }

        public abstract void CreateDBFByETA(string dbfFile, string etaFile);
    }
}
