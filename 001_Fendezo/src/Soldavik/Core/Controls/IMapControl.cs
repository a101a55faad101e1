using Fendezo.Soldavik.Core.GeoCoding;
using Fendezo.Soldavik.Core.GeoSystem;
using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A control that shows a map with overlays and map providers.
    /// </summary>
    public interface IMapControl : IUiControl
    {
        /// <summary>
        /// Gets the map overlays manager.
        /// </summary>
        /// <value>
        /// The map overlays manager.
        /// </value>
        OverlaysCollection MapOverlays { get; }

        /// <summary>
        /// Gets or sets the map provider manager.
        /// </summary>
        /// <value>
        /// The map provider manager.
        /// </value>
        MapProviders MapProviders { get; set; }

        /// <summary>
        /// Zooms the and center markers on a certain overlay defined by ID.
        /// </summary>
        /// <param name="overlayId">The overlay identifier.</param>
        bool ZoomAndCenterMarkers(string overlayId);

        /// <summary>
        /// Occurs when map is clicked.
        /// </summary>
        event Action<object, GeoLocation> MapClicked;
    }
}
