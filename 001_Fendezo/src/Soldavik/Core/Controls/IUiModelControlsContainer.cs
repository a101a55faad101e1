/*
 * A model element with a text and a list of plain UI controls.
 */
using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiModelControlsContainer : IUiModelElement
    {
        string Text { get; set; }
        List<IUiControl> UiControls { get; }
    }
}
