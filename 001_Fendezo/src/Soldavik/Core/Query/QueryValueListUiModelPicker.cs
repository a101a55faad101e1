using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Combo box picker over a list of values. The bound key is what keyGetter gives of the picked
    /// value; without keyGetter it is the picked value itself.
    /// </summary>
    public class QueryValueListUiModelPicker : UiModelPickerDescriptor
    {
        private readonly Func<IEnumerable<object>> listGetter;
        private readonly Func<object, object> keyGetter;

        public QueryValueListUiModelPicker(Func<IEnumerable<object>> listGetter, Func<object, object> keyGetter = null)
        {
            this.listGetter = listGetter;
            this.keyGetter = keyGetter ?? (item => item);
        }

        public override object GetSelectedObjectValue()
        {
            return PickedRow != null ? keyGetter(PickedRow) : null;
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
            return listGetter().FirstOrDefault(item => Equals(keyGetter(item), keyValue));
        }
    }
}
