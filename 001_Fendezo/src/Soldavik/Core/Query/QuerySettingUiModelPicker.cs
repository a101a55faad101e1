using System.Linq;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// The combo box picker of an engine's settings (the profile picker of the query ribbon). Its
    /// value is the setting's GUID; settings meant only for pickers are listed when
    /// showPickerSettings is set.
    /// </summary>
    public class QuerySettingUiModelPicker : QueryValueListUiModelPicker
    {
        private readonly QueryEngineCore engine;

        public QuerySettingUiModelPicker(QueryEngineCore engine, bool showPickerSettings)
            : base(() => engine.Settings.Where(item => showPickerSettings || !item.IsPickerSetting), item => ((QuerySettingCore)item).Guid)
        {
            this.engine = engine;
        }

        /// <summary>
        /// The GUID is taken in any of its written forms and looked for among all the engine's
        /// settings.
        /// </summary>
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
