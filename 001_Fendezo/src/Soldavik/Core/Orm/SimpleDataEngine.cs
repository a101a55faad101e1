using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// A data engine for rows that are not stored in a table of their own (key/caption pairs, a
    /// query's working row): it holds its data source, errors and identity map like any
    /// DataEngine, and finds a row by identity only among what it holds.
    /// </summary>
    public class SimpleDataEngine : DataEngine<OrmEntityRowCore>
    {
        public SimpleDataEngine()
            : this(FendezoApplication.EnvironmentCore)
        {
        }

        public SimpleDataEngine(ApplicationEnvironmentCore environment)
            : base(environment)
        {
        }

        public override OrmEntityRowCore GetItemByIdentity(object identity, DocumentEngineMode mode, AdditionalValuesSetDelegate setAdditionalValuesFunction)
        {
            OrmEntityRowCore source = DataSource as OrmEntityRowCore;
            if (source != null && Equals(source.Identity, identity))
            {
                return source;
            }
            return source == null ? null : DataCache.Get(source.GetType(), identity);
        }
    }

    /// <summary>
    /// The working row of a SimpleDataEngine: a record with no table.
    /// </summary>
    public class SimpleDataRow : OrmEntityRowCore
    {
        public SimpleDataRow()
        {
        }

        public SimpleDataRow(ApplicationEnvironmentCore environment)
            : base(environment)
        {
        }
    }
}
