using System.Collections.Generic;

namespace Fendezo.Soldavik.Core.GeoSystem
{
    /// <summary>
    /// The layers of a map by overlay id, each with the markers shown on it.
    /// </summary>
    public class OverlaysCollection : Dictionary<string, List<MapItem>>
    {
    }
}
