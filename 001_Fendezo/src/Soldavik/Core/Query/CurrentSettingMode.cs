/*
 * Current setting mode: CloneAsDefault or Direct.
 */
namespace Fendezo.Soldavik.Core.Query
{
    public enum CurrentSettingMode
    {
        CloneAsDefault,
        Direct
    }
}
