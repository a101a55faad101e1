/*
 * The ribbon root, holding its tabs, an initializing flag, caption-bar visibility and an
 * ActiveTabChanged event.
 */
using System;
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbon : IUiRibbonItem
    {
        IList<IUiRibbonItem> UiTabs { get; }
        bool IsInitializing { get; set; }
        bool CaptionBarVisible { get; set; }
        event EventHandler ActiveTabChanged;
    }
}
