using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The combo box picker of a column's summary type: sum, average, min, max. Its value is the
    /// QuerySummaryType.
    /// </summary>
    public class QuerySummaryTypeUiModelPicker : UiModelPickerDescriptor
    {
        private readonly List<QuerySummaryTypeDescriptor> list;

        public QuerySummaryTypeUiModelPicker()
            : base()
        {
            list = Enum.GetValues(typeof(QuerySummaryType)).Cast<QuerySummaryType>()
                .Select(item => new QuerySummaryTypeDescriptor(item, item.ToString())).ToList();
        }

        public override object GetSelectedObjectValue()
        {
            if (PickedRow != null)
            {
                return ((QuerySummaryTypeDescriptor)PickedRow).Id;
            }
            return null;
        }

        protected override IUiPickerControl GetPickerControl()
        {
            return (IUiPickerControl)Factory.UserInterface.Pickers.ComboBoxPicker;
        }

        public override IEnumerable GetListData()
        {
            return list;
        }

        protected override UiModelBaseListDescriptor GetFilteredListDescriptor()
        {
            return null;
        }

        public override object GetRecordByKey(object keyValue)
        {
            if (!(keyValue is QuerySummaryType))
            {
                return null;
            }
            return list.FirstOrDefault(item => item.Id == (QuerySummaryType)keyValue);
        }
    }
}
