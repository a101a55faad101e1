using System.Collections.ObjectModel;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// The columns of a list, in display order.
    /// </summary>
    public class UiListColumnCollection : Collection<IUiListColumn>
    {
    }
}
