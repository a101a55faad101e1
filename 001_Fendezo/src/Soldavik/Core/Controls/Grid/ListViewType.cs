/*
 * Enum of list display layouts, from Details to Tile.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls.Grid
{
    public enum ListViewType
    {
        Details,
        LargeIcon,
        List,
        SmallIcon,
        Tile
    }
}
