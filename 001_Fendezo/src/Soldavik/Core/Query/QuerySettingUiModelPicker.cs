using System.Collections;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The combo box picker of an engine's settings (the profile picker of the query ribbon). Its
    /// value is the setting's GUID; settings meant only for pickers are listed when
    /// showPickerSettings is set.
    /// </summary>
    public class QuerySettingUiModelPicker : UiModelPickerDescriptor
    {
        private readonly QueryEngineCore engine;
        private readonly bool showPickerSettings;

        public QuerySettingUiModelPicker(QueryEngineCore engine, bool showPickerSettings)
            : base()
        {
            this.engine = engine;
            this.showPickerSettings = showPickerSettings;
        }

        public override object GetSelectedObjectValue()
        {
            if (PickedRow != null)
            {
                return ((QuerySettingCore)PickedRow).Guid;
            }
            return null;
        }

        protected override IUiPickerControl GetPickerControl()
        {
            return (IUiPickerControl)Factory.UserInterface.Pickers.ComboBoxPicker;
        }

        public override IEnumerable GetListData()
        {
            return engine.Settings.Where(item => showPickerSettings || !item.IsPickerSetting).ToList();
        }

        protected override UiModelBaseListDescriptor GetFilteredListDescriptor()
        {
            return null;
        }

        public override object GetRecordByKey(object keyValue)
        {
            string guid = keyValue as string;
            if (string.IsNullOrEmpty(guid))
            {
                return null;
            }
            guid = QuerySettingCore.ConvertGuid(guid);
            return engine.Settings.FirstOrDefault(item => item.Guid == guid);
        }
    }
}
