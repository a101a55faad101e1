/*
 * A grid control contract that adds one Initialize step, taking UiGridBaseContents, to the shared
 * control and grid-event interfaces.
 */
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiGridControl : IUiControl, IUiElement, IUiModelMember, IUiDragDropControl, IUiGridEvents
    {
        void Initialize(UiGridBaseContents contents);
    }
}
