using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Combo box picker over a list of values; the picked value itself is the bound key.
    /// </summary>
    internal class QueryValueListUiModelPicker : UiModelPickerDescriptor
    {
        private readonly Func<IEnumerable<object>> listGetter;

        public QueryValueListUiModelPicker(Func<IEnumerable<object>> listGetter)
        {
            this.listGetter = listGetter;
        }

        public override object GetSelectedObjectValue()
        {
            return PickedRow;
        }

        protected override IUiPickerControl GetPickerControl()
        {
            return Factory.UserInterface.Pickers.ComboBoxPicker;
        }

        public override IEnumerable GetListData()
        {
            return listGetter().ToList();
        }

        protected override UiModelBaseListDescriptor GetFilteredListDescriptor()
        {
            return null;
        }

        public override object GetRecordByKey(object keyValue)
        {
            return listGetter().FirstOrDefault(item => Equals(item, keyValue));
        }
    }
}
