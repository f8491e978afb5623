namespace MagDataLib
{
    /// <summary>
    /// Portable global position class with all 4 coordinates.
    /// </summary>
    public class GmGlobalPosition : AbstractGlobalPosition
    {
        /// <summary>
        /// Simple constructor
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="altitude"></param>
        /// <param name="heightAboveEllipsoid"></param>
        public GmGlobalPosition(double latitude, double longitude, double altitude, double heightAboveEllipsoid)
            : base(latitude, longitude, altitude, heightAboveEllipsoid)
        {
        }

        /// <summary>
        /// Constructor with only lat and lon specified
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        public GmGlobalPosition(double latitude, double longitude)
            : base(latitude, longitude, 0.0, 0.0)
        {
        }

        /// <summary>
        /// Default constructor (0,0,0,0)
        /// </summary>
        public GmGlobalPosition()
            : base(0.0, 0.0, 0.0, 0.0)
        {
        }
    }
}
