/*
 * Grid export event callback taking a sender and UiGridExportEventArgs.
 */
using Fendezo.Soldavik.Core.Controls.Grid;
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void UiGridExportEventHandler(object sender, UiGridExportEventArgs eventArgs);
}
