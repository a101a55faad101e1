/*
 * Supplies a fixed three-choice list of ALL, YES and NO for a boolean filter picker. Each choice
 * is a BooleanQueryElement. Its Value is the key, and its localized Text is what ToString shows.
 * Identity returns Value, so rows are identified by key. BooleanValueUiModelPicker builds the list
 * once in its constructor and shows it in the combo box picker. It returns the picked row's Value
 * as the selected value, and GetRecordByKey maps a stored key back to its element.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    public class BooleanQueryElement : OrmEntityRowCore
    {
        public BooleanQueryElement()
        {
        }

        public BooleanQueryElement(string value, string text)
        {
            this.Value = value;
            this.Text = text;
        }

        public string Value
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        public override string ToString()
        {
            return Text;
        }

        public override object Identity
        {
            get { return Value; }
        }
    }

    public class BooleanValueUiModelPicker : UiModelPickerDescriptor
    {
        List<BooleanQueryElement> list;

        public BooleanValueUiModelPicker()
            : base()
        {
            list = new List<BooleanQueryElement>();
            list.Add(new BooleanQueryElement("ALL", LangSys.GetString("SPA_OPT_REISATASK_ION1")));
            list.Add(new BooleanQueryElement("YES", LangSys.GetString("LBL_TAIP")));
            list.Add(new BooleanQueryElement("NO", LangSys.GetString("LBL_NE")));
        }

        public override object GetSelectedObjectValue()
        {
            if (PickedRow != null)
            {
                return ((BooleanQueryElement)PickedRow).Value;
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
            // DBNull, null and non-string keys give null. A string other than "ALL", "YES" or "NO"
            // also gives null through FirstOrDefault. The comparison is ordinal and
            // case-sensitive, so "yes" finds nothing.
            if (keyValue is DBNull || keyValue == null || !(keyValue is string))
            {
                return null;
            }
            return
                list.FirstOrDefault(item => { return item.Value == (string)keyValue; });
        }
    }
}
