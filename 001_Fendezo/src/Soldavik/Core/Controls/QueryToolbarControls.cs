/*
 * Flags enum of toolbar parts; each nonzero member is a distinct power of two, so values combine
 * with bitwise OR, e.g. EditButtons | QuickFind = 9.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    [Flags]
    public enum QueryToolbarControls
    {
        None = 0,
        EditButtons = 1,
        SettingsPicker = 2,
        QueryEditor = 4,
        QuickFind = 8,
        RefreshButton = 16,
        ForbidNewByOld = 32,
        ForbidNew = 64,
        ForbidEdit = 128,
        ForbidDelete = 256,
        QuickRefresh = 512,
        ForbidExportTab = 1024,
        ForbidPrint = 2048,
        ForbidPrintPreview = 4096,
        ForbidProfiles = 8192,
        ForbidSelectionMode = 16384
    }
}
