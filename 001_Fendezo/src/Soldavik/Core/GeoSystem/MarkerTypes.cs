/*
 * Four marker kinds: Dot, Green, Red and BigGreen.
 */
namespace Fendezo.Soldavik.Core.GeoSystem
{
    public enum MarkerTypes
    {
        Dot,
        Green,
        Red,
        BigGreen
    }
}
