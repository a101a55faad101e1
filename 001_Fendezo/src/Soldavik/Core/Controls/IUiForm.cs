/*
 * Declares the contract for a top-level window, joining the edit-container, container, control,
 * model-member, drag-drop and window roles through interface inheritance, so one object can be
 * passed wherever any of those roles is expected. It adds members for showing the window modally
 * or modelessly, for sizing and placing it, saving its location, printing and running a timer
 * callback. It also exposes read-only state flags about closing and MDI use.
 */
using Fendezo.Soldavik.Core.Application;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography.X509Certificates;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiForm : IUiEditContainer, IUiContainer, IUiControl, IUiElement, IUiModelMember, IUiDragDropControl, IUiWindow
    {
        bool IsMdiChild { get; }

        void Activate();

        void Print();

        event EventHandler PrintEvent;
        bool TopMost { get; set; }
        bool TopLevel { get; set; }
        bool ForbidFocusFirstControl { get; set; }
        bool IsInsideForm { get; set; }

        void AdjustDimensions();

        bool ShowInTaskbar { get; set; }
        bool AutoCenter { get; set; }

        event EventHandler Resize;
        event EventHandler Load;
        bool CancelCloseAction { get; set; }
        UiFormStyle UiFormStyle { get; set; }
        IUiControl UiAcceptButton { get; set; }
        IUiControl UiCancelButton { get; set; }
        IUiFocusContainer ActiveUiFocusContainer { get; set; }
        /// <summary>
        /// Only UiShowDialog returns a value (an int), so callers that need a result from the
        /// window use it rather than UiShow.
        /// </summary>
        int UiShowDialog();
        void UiShow();
        string Guid { get; }
        System.Drawing.Size InitialSize { get; set; }
        System.Drawing.Point InitialLocation { get; set; }
        bool InitialMaximized { get; set; }
        bool SetLocationByCursorPosition { get; set; }
        bool IsSaveLocationMode { get; set; }
        void SaveLocation();
        bool IsActionInProgress { get; set; }
        bool MinimizeBox { get; set; }
        bool MaximizeBox { get; set; }
        void AdjustLocationByControlRectangle(System.Drawing.Rectangle rectangle);
        bool AutoAdjustDimensions { get; set; }
        void InitializeActiveXForm(string className, string assemblyName);
        bool UseAcceptButtonOnEnter { get; set; }
        void PerformOnShown();
        bool IsOnlyPageFrameInForm { get; set; }
        /// <summary>
        /// The interval defaults to 100 when omitted; DisableTimer takes no argument, so callers
        /// cannot name which timer action to stop.
        /// </summary>
        void EnableTimer(Action timerAction, int interval = 100);
        void DisableTimer();
        bool IsClosedByUser { get; }
        bool IsMdiFormClosing { get; }
        bool IgnoreMaxMdiChildren { get; }
        bool IsModalFormOpen { get; set; }
        /// <summary>
        /// Returns object, so callers cast the result according to the ToolTipType they asked for.
        /// </summary>
        object GetFormTooltipObject(ToolTipType type);
    }
}
