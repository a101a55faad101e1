using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// A data engine over a plain row with no table of its own: the query engine and simple
    /// key/description pairs hold their report properties in it.
    /// </summary>
    public class SimpleDataEngine : DataEngine<SimpleDataRow>
    {
        public SimpleDataEngine()
            : base(FendezoApplication.EnvironmentCore)
        {
        }
    }

    /// <summary>
    /// A row with no fields of its own, the data source of a <see cref="SimpleDataEngine"/>.
    /// </summary>
    public class SimpleDataRow : OrmEntityRowCore
    {
    }
}
