namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A member that starts a new group in a descriptor's layout: the members after it go into
    /// the group.
    /// </summary>
    public interface IUiModelSeparator : IUiModelElement
    {
    }
}
