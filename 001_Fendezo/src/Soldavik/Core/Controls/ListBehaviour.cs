/*
 * Modes for IUiList.Behaviour, each with an explicit numeric value.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum ListBehaviour
    {
        List = 0,
        Picker =1,
        OnlyData = 2,
    }
}
