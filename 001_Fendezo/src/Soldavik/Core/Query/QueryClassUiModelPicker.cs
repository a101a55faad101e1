using System.Linq;

namespace Fendezo.Soldavik.Core.Query.Manager
{
    /// <summary>
    /// The combo box picker of a query (a query class of a report): the templates the query
    /// manager holds, by their header. Its value is the template's query id.
    /// </summary>
    public class QueryClassUiModelPicker : QueryValueListUiModelPicker
    {
        public QueryClassUiModelPicker()
            : base(() => FendezoApplication.EnvironmentCore.QueryManager.TemplateCache.Values.OrderBy(item => item.HeaderText ?? item.QueryId),
                item => ((QueryTemplateCore)item).QueryId)
        {
        }
    }
}
