using System;

namespace MagDataLib
{
    /// <summary>
    /// Position in terms of lat-lon, using the WGS_84 geodetic system
    /// </summary>
    public class AbstractGlobalPosition
    {
        public double mLatitude;
        public double mLongitude;
        public double mAltitude;
        public double mHeightAboveEllipsoid;
        /// <summary>
        /// Assign always sets this to WGS84, whatever system the caller's data came from.
        /// </summary>
        public int mGeodeticSystem;
        /// <summary>
        /// This converter is shared by every position and is only used here indirectly, through
        /// GmUtmPoint.
        /// </summary>
        public static GmCoordinateConverter sCC =
            new GmCoordinateConverter(GmCoordinateConverter.WGS84_GEO);

        /// <summary>
        /// Simple constructor
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <param name="altitude"></param>
        /// <param name="heightAboveEllipsoid"></param>
        public AbstractGlobalPosition(double latitude, double longitude, double altitude, double heightAboveEllipsoid)
        {
            Assign(latitude, longitude, altitude, heightAboveEllipsoid);
        }

        /// <summary>
        /// Convert global position to UTM point representation
        /// </summary>
        /// <param name="utmPoint">Will hold result</param>
        /// <returns></returns>
        public bool GetUtmPoint(GmUtmPoint utmPoint)
        {
            if (utmPoint == null)
            {
                return false;
            }
            // The result depends on GmUtmPoint's own shared converter, not on sCC or
            // mGeodeticSystem. If the conversion fails, utmPoint is left untouched and false is
            // returned.
            return utmPoint.AssignGeog(mLatitude, mLongitude);
        }

        /// <summary>
        /// Every constructor goes through this method, so mGeodeticSystem is always WGS84 straight
        /// after construction.
        /// </summary>
        public bool Assign(double latitude, double longitude, double altitude, double heightAboveEllipsoid)
        {
            mGeodeticSystem = GmCoordinateConverter.WGS84_GEO;
            mLatitude = latitude;
            mLongitude = longitude;
            mAltitude = altitude;
            mHeightAboveEllipsoid = heightAboveEllipsoid;
            return true;
        }
    }
}
