using System;
using System.Drawing;
using Fendezo.Soldavik.Core.Controls;

namespace Fendezo.Soldavik.Core.Query
{
    /// <summary>
    /// Ties a drop-down button of the query ribbon to one setting: the button shows the setting's
    /// name, a click makes it the engine's current setting and raises SettingChanged, and SetImage
    /// marks the button of the setting in use.
    /// </summary>
    public class SettingMapper
    {
        private readonly Image checkedImage;
        private readonly Image emptyImage;

        public SettingMapper(QuerySettingCore setting, IUiRibbonButton button, Image checkedImage, Image emptyImage)
        {
            Setting = setting;
            Button = button;
            this.checkedImage = checkedImage;
            this.emptyImage = emptyImage;
            button.Text = setting.Name;
            button.Click += (sender, e) =>
            {
                Setting.Engine.SetCurrentSetting(Setting);
                SettingChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler SettingChanged;

        public QuerySettingCore Setting { get; private set; }

        public IUiRibbonButton Button { get; private set; }

        public void SetImage()
        {
            QuerySettingCore current = Setting.Engine?.OriginalCurrentSetting;
            Button.SmallImage = current != null && current.Guid == Setting.Guid ? checkedImage : emptyImage;
        }
    }
}
