/*
 * A ribbon item that groups other ribbon items in a list.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbonItemGroup : IUiRibbonItem
    {
        IList<IUiRibbonItem> UiItems { get; }
    }
}
