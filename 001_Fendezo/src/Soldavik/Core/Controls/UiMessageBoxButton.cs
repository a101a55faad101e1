namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The buttons of a message box, by the number the box gives back when one is chosen.
    /// </summary>
    public static class UiMessageBoxButton
    {
        public const int ButtonYes = 1;
    }
}
