namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A panel of a ribbon tab: a titled group of ribbon items.
    /// </summary>
    public interface IUiRibbonPanel : IUiRibbonItemGroup
    {
    }
}
