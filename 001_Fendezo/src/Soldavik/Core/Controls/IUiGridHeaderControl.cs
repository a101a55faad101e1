/*
 * Extends the grid control with a header strip: toolbar controls, a quick-find box, strip buttons
 * and separators that can be added, and read-only access to the standard record buttons.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Query;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGridHeaderControl : IUiGridControl, IUiControl, IUiElement, IUiModelMember, IUiDragDropControl, IUiGridEvents
    {
        QueryToolbarControls ToolbarControls { get; set; }
        void ClearQuickFind();
        void SetFocusQuickFind();

        /// <summary>
        /// Returns the created button as IUiControl, so callers can keep it and change it later;
        /// the handler passed as action is attached to it.
        /// </summary>
        IUiControl AddStripButton(System.Drawing.Image image, EventHandler action, string toolTipText);
        void AddStripSeparator();
        /// <summary>
        /// StripButtons is read-only; buttons are added through AddStripButton, not through this
        /// sequence.
        /// </summary>
        IEnumerable<IUiControl> StripButtons { get; }
        IUiControl NewRecordButton { get; }
        IUiControl CloneRecordButton { get; }
        IUiControl EditRecordButton { get; }
        IUiControl DeleteRecordButton { get; }
        IUiControl RefreshButton { get; }
        bool AllowEditInPickerMode { get; set; }
        event RefrehEditControlsAdditionalDelegate RefrehEditControlsAdditionalEvent;
        event EditButtonsAdditionalInitializeDelegate EditButtonsAdditionalInitializeEvent;
        IUiControl MenuToolbar { get; set; }
        IUiControl InfoToolbar { get; set; }
        bool AllwaysShowSmallButtons { get; set; }
        event System.EventHandler ButtonsSizeChangeEvent;
    }
}
