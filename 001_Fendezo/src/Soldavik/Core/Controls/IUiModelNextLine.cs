namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Marks a line break in a descriptor's member list: the next member starts a new row.
    /// </summary>
    public interface IUiModelNextLine : IUiModelMember
    {
    }
}
