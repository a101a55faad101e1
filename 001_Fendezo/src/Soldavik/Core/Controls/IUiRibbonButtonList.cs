/*
 * A ribbon item holding a button list and drop-down items.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbonButtonList : IUiRibbonItem
    {
        IList<IUiRibbonItem> UiButtons { get; }

        IList<IUiRibbonItem> UiDropDownItems { get; }
    }
}
