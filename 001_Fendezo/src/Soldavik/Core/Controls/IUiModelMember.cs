namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Marks anything a UI model descriptor can hold in its member list: controls, model elements,
    /// separators and line breaks.
    /// </summary>
    public interface IUiModelMember
    {
    }
}
