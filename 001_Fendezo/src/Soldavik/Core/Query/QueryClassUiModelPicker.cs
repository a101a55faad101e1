using System.Collections;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query.Manager
{
    /// <summary>
    /// The combo box picker of a query (a query class of a report): the templates the query
    /// manager holds, by their header. Its value is the template's query id.
    /// </summary>
    public class QueryClassUiModelPicker : UiModelPickerDescriptor
    {
        public QueryClassUiModelPicker()
            : base()
        {
        }

        private IQueryManager QueryManager
        {
            get { return FendezoApplication.EnvironmentCore.QueryManager; }
        }

        public override object GetSelectedObjectValue()
        {
            if (PickedRow != null)
            {
                return ((QueryTemplateCore)PickedRow).QueryId;
            }
            return null;
        }

        protected override IUiPickerControl GetPickerControl()
        {
            return (IUiPickerControl)Factory.UserInterface.Pickers.ComboBoxPicker;
        }

        public override IEnumerable GetListData()
        {
            return QueryManager.TemplateCache.Values.OrderBy(item => item.HeaderText ?? item.QueryId).ToList();
        }

        protected override UiModelBaseListDescriptor GetFilteredListDescriptor()
        {
            return null;
        }

        public override object GetRecordByKey(object keyValue)
        {
            string queryId = keyValue as string;
            QueryTemplateCore template;
            if (string.IsNullOrEmpty(queryId) || !QueryManager.TemplateCache.TryGetValue(queryId, out template))
            {
                return null;
            }
            return template;
        }
    }
}
