/*
 * Enum of the two map providers: Google and OpenStreetMap.
 */
namespace Fendezo.Soldavik.Core.GeoSystem
{
    public enum MapProviders
    {
        Google,
        OpenStreetMap
    }
}
