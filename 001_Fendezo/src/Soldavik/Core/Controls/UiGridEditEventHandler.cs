/*
 * Grid edit event callback taking a sender and UiGridEditEventArgs.
 */
using Fendezo.Soldavik.Core.Controls.Grid;

namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void UiGridEditEventHandler(object sender, UiGridEditEventArgs eventArgs);
}
