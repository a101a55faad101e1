namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A group with a caption line above its members.
    /// </summary>
    public class UiModelGroupSeparator : UiModelGroupSimple
    {
        public UiModelGroupSeparator(string caption)
        {
            this.Caption = caption;
        }

        public string Caption { get; set; }

        protected override IUiContainer CreateGroupContainer()
        {
            IUiGroupSeparator separator = this.Factory.UserInterface.Containers.GradientGroupSeparator;
            separator.Caption = this.Caption;
            separator.Initialize();
            return separator;
        }
    }
}
