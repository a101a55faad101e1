using Fendezo.Soldavik.Core.GeoCoding;

namespace Fendezo.Soldavik.Core.GeoSystem
{
    /// <summary>
    /// A marker shown on a map at a location.
    /// </summary>
    public class MapItem
    {
        public MapItem(GeoLocation location)
        {
            this.Location = location;
        }

        public GeoLocation Location { get; set; }
    }
}
