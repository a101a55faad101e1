/*
 * Two explicit values for how the info line behaves, passed to IUiMdiForm.ShowInfoLine.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum InfoLineBehaviour
    {
        SetDefaultData = 0,
        AutoHide = 1,
    }
}
