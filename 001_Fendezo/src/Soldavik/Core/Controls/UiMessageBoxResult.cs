namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Answers a message box gives back: 1 for yes, 2 for no, 3 for cancel.
    /// </summary>
    public static class UiMessageBoxResult
    {
        public const int Yes = 1;
    }
}
