/*
 * A two-panel split container with collapse, auto-scroll and minimum size settings for each panel,
 * a splitter distance and orientation, flags for a fixed panel and a fixed splitter, and a
 * FormShownEvent.
 */
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiSplitContainer : IUiControl
    {
        bool Panel1Collapsed { get; set; }
        bool Panel2Collapsed { get; set; }
        IUiElement UiPanel1 { get; set; }
        IUiElement UiPanel2 { get; set; }
        bool UiPanel1AutoScroll { get; set; }
        bool UiPanel2AutoScroll { get; set; }
        int SplitterDistance { get; set; }
        /// <summary>
        /// Unlike the SplitterDistance setter, TrySetSplitterDistance returns a bool, so callers
        /// learn whether the value was taken.
        /// </summary>
        bool TrySetSplitterDistance(int splitterDistance);
        int Panel1MinSize { get; set; }
        int Panel2MinSize { get; set; }
        bool IsHorizontalOrientation { get; set; }
        bool IsFirstPanelFixed { get; set; }
        bool IsSplitterFixed { get; set; }
        void Initialize();
        System.Drawing.Size GetDimensions();
        event EventHandler FormShownEvent;
    }
}
