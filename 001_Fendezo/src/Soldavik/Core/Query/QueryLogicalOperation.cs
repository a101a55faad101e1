/*
 * Flags stored in a long where And is zero, so no bits set reads as And.
 */
using System;

namespace Fendezo.Soldavik.Core.Query
{
    [Flags]
    public enum QueryLogicalOperation : long
    {
        And = 0,
        Or = 1,
        Union = 2
    }
}
