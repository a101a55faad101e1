/*
 * A ribbon tab holding panels, with a read-only Active flag and a temporary-tab flag.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbonTab : IUiRibbonItem
    {
        IList<IUiRibbonItem> UiPanels { get; }
        bool Active { get; }
        bool IsTemporaryTab { get; set; }
    }
}
