/*
 * Signature for handlers that are told the new collapsed state as a bool.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public delegate void CollapseChangedDelegate(bool isCollapsed);
}
