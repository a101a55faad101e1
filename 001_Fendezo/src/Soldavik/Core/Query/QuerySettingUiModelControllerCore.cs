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

        /// <summary>
        /// The page the editor opens on; empty for its first page.
        /// </summary>
        public string StartupPage { get; set; } = "";

        /// <summary>
        /// The editor shows the columns page alone.
        /// </summary>
        public bool ColumnsTabOnly { get; set; }
    }
}
