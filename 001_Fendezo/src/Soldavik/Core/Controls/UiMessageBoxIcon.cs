namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Icon of a message box. The values are those of the Windows message box icons.
    /// </summary>
    public enum UiMessageBoxIcon
    {
        None = 0,
        Hand = 16,
        Question = 32,
        Exclamation = 48,
        Asterisk = 64
    }
}
