using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The data engine the profile editor edits a query setting through. Its data source is a
    /// QuerySettingDataRow that carries the setting; the query manager makes the
    /// editor's controller over that setting.
    /// </summary>
    public class QuerySettingDataEngine : SimpleDataEngine
    {
        public QuerySettingDataEngine(QueryEngineCore engine, QuerySettingCore setting)
            : base(engine.Environment)
        {
            LoadDataSource(new QuerySettingDataRow(engine, setting));
        }
    }

    /// <summary>
    /// A query setting as the working row of a data engine. The setting is edited in place, so
    /// there is nothing of the row itself to store.
    /// </summary>
    public class QuerySettingDataRow : OrmEntityRowCore
    {
        public QuerySettingDataRow(QueryEngineCore engine, QuerySettingCore setting)
            : base(engine.Environment)
        {
            Setting = setting;
        }

        public QuerySettingCore Setting { get; private set; }
    }
}
