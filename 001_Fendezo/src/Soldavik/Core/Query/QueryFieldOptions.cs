/*
 * Bit flags stored in a long, one bit per option from 1 to 128, so options combine; for example,
 * ShowByDefault and SortByDefault together give 132.
 */
using System;

namespace Fendezo.Soldavik.Core.Query
{
    [Flags]
    public enum QueryFieldOptions : long
    {
        None = 0,
        ForbidShowColumn = 1,
        ForbidFilter = 2,
        ShowByDefault = 4,
        AlwaysSelect = 8,
        AlwaysShowColumn = 16,
        NoSummary = 32,
        ForbidNameFromDescriptor = 64,
        SortByDefault = 128
    }
}
