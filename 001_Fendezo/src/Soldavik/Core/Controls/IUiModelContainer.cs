/*
 * A model element that holds a member list and builds its control through a supplied
 * container-creating delegate.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelContainer : IUiModelElement
    {
        List<IUiModelMember> UiControls { get; }
        IUiControl GetControl(CreateUiContainerDelegate createUiContainer);
    }
}
