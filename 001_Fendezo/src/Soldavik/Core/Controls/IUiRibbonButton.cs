/*
 * A ribbon button with a small image, a style and a list of drop-down items.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Fendezo.Soldavik.Core.Controls
{
    public interface IUiRibbonButton : IUiRibbonItem
    {
        Image SmallImage { get; set; }
        UiRibbonButtonStyle UiStyle { get; set; }
        IList<IUiRibbonItem> UiDropDownItems { get; }
    }
}
