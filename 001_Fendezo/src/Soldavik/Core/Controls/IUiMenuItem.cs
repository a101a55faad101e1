/*
 * A menu item whose children are held in a list typed as IUiMenuItem.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiMenuItem : IUiMenuItemBase
    {
        IList<IUiMenuItem> UiItems { get; }
    }
}
