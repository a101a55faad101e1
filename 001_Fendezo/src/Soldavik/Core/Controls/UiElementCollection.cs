using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The child elements of a container. A platform container derives from it to place the
    /// children it is given.
    /// </summary>
    public class UiElementCollection : Collection<IUiControl>
    {
    }
}
