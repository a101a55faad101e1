/*
 * The base for menu and ribbon items: a shortcut key, child items, a delegate that gives the
 * enabled state, and RefreshItems, which takes a per-item action.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiMenuItemBase : IUiControl
    {
        UiKeys UiShortcut { get; set; }
        IEnumerable<IUiMenuItemBase> ChildItems { get; }
        Func<bool> IsEnabledGetter { get; set; }

        void RefreshItems(Action<IUiMenuItemBase> action, bool alwaysDisabled = false);
    }
}
