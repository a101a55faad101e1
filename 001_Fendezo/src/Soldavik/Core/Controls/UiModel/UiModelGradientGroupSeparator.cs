namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A group whose caption line is drawn with a gradient.
    /// </summary>
    public class UiModelGradientGroupSeparator : UiModelGroupSeparator
    {
        public UiModelGradientGroupSeparator(string caption) : base(caption)
        {
        }
    }
}
