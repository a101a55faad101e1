using System;
using System.Collections.Generic;
using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The combo box picker of a column's summary type: sum, average, min, max. Its value is the
    /// QuerySummaryType.
    /// </summary>
    public class QuerySummaryTypeUiModelPicker : QueryValueListUiModelPicker
    {
        public QuerySummaryTypeUiModelPicker()
            : this(Enum.GetValues(typeof(QuerySummaryType)).Cast<QuerySummaryType>()
                .Select(item => new QuerySummaryTypeDescriptor(item, item.ToString())).ToList())
        {
        }

        private QuerySummaryTypeUiModelPicker(List<QuerySummaryTypeDescriptor> list)
            : base(() => list, item => ((QuerySummaryTypeDescriptor)item).Id)
        {
        }
    }
}
