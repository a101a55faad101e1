using Fendezo.Soldavik.Core.Module;
using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The sub-items of a menu bar, in display order.
    /// </summary>
    public class MenuDescriptorCollection : Collection<IMenuItem>
    {
    }
}
