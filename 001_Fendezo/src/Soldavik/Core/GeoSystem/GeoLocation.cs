namespace Fendezo.Soldavik.Core.GeoCoding
{
    /// <summary>
    /// A point on the earth in degrees.
    /// </summary>
    public struct GeoLocation
    {
        public GeoLocation(double latitude, double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }
    }
}
