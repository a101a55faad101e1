using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The child controls of a container. A platform container derives from it to place the
    /// children it is given.
    /// </summary>
    public class UiElementCollection : Collection<IUiControl>
    {
        /// <summary>
        /// Adds an element given by its element interface; it must be a control.
        /// </summary>
        public void Add(IUiElement element)
        {
            base.Add((IUiControl)element);
        }
    }
}
