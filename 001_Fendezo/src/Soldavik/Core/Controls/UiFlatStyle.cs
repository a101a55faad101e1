/*
 * Enum of four flat-appearance styles: Flat, Popup, Standart and System.
 */
namespace Fendezo.Soldavik.Core.Controls
{
    public enum UiFlatStyle
    {
        Flat,
        Popup,
        Standart,
        System
    }
}
