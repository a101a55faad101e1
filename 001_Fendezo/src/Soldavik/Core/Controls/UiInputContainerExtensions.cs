namespace Fendezo.Soldavik.Core.Controls
{
    public static class UiInputContainerExtensions
    {
        /// <summary>
        /// Places the control in column posX of the first row, as in a one-row commands bar.
        /// </summary>
        public static void Set(this IUiInputContainer container, IUiElement control, int posX)
        {
            container.Set(control, posX, 0);
        }
    }
}
