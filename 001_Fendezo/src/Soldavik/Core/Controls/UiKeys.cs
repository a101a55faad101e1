using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Keyboard shortcut of a menu item. The values are those of the Windows key codes, so a
    /// platform can cast them.
    /// </summary>
    [Flags]
    public enum UiKeys
    {
        None = 0,
        Shift = 0x10000,
        Control = 0x20000,
        Alt = 0x40000
    }
}
