/*
 * Flags enum of anchor sides; TopCenter's value 3 has the same bits as Top | Bottom.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    [Flags]
    public enum UiAnchorStyle
    {
        Top = 1,
        Bottom = 2,
        TopCenter = 3,
        Left = 4,
        Right = 8,
        None = 0
    }
}
