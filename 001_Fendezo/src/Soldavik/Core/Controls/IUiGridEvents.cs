/*
 * Declares the events a grid raises and the Perform methods that trigger record operations,
 * refresh, export and control refresh.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGridEvents
    {
        /// <summary>
        /// The record events share UiGridEditEventHandler, while the refresh, settings, selection,
        /// drag and key events use plain EventHandler with no grid-specific arguments.
        /// </summary>
        event UiGridExportEventHandler ExportData;
        event EventHandler RefreshData;
        event EventHandler RefreshControlsEvent;
        event UiGridEditEventHandler CloneRecord;
        event UiGridEditEventHandler DeleteRecord;
        event UiGridEditEventHandler EditRecord;
        event UiGridEditEventHandler NewRecord;
        event EventHandler ChangeSettings;
        event EventHandler SelectedRowChanged;
        event EventHandler DragBeginned;
        event EventHandler Dragging;
        event EventHandler DragEnded;
        event EventHandler KeyPressed;
        void PerformCloneRecord();
        void PerformDeleteRecord();
        void PerformChooseSelectedRecords();
        void PerformEditRecord();
        void PerformBulkDataChange();
        void PerformNewRecord();
        void PerformRefreshData();
        /// <summary>
        /// Takes a GridExportType that chooses the kind of export.
        /// </summary>
        void PerformExport(GridExportType printer);
        void PerformRefreshControls();
    }
}
