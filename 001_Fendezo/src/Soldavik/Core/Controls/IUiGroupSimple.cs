namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A plain group container; a separator is a group with a caption line.
    /// </summary>
    public interface IUiGroupSimple : IUiContainer
    {
    }
}
