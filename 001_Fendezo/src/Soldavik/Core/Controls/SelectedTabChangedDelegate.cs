/*
 * Callback type receiving the page id of the selected tab.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void SelectedTabChangedDelegate(string pageId);
}
