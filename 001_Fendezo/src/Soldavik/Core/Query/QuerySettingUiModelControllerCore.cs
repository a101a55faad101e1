using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The controller the query manager gives for editing a query setting.
    /// </summary>
    public class QuerySettingUiModelControllerCore : UiModelController<QuerySettingCore>
    {
        public QuerySettingUiModelControllerCore()
            : base()
        {
        }

        public QuerySettingUiModelControllerCore(Factory factory, QuerySettingCore dataSource)
            : base(factory, dataSource)
        {
        }
    }
}
