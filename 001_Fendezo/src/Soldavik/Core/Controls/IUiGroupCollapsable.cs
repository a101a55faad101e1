/*
 * A collapsible group separator with a collapsed state, a switch that enables collapsing, and a
 * CollapseChanged event.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGroupCollapsable : IUiGroupSeparator
    {
        bool IsCollapsed { get; set; }
        event CollapseChangedDelegate CollapseChanged;
        void RefreshControls(bool updateChevronButtonImage=false);
        bool IsCollapseEnabled { get; set; }

    }
}
