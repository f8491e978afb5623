using System;

namespace MagDataLib
{
    /// <summary>
    /// A Universal Transverse Mercator point
    /// </summary>
    public class GmUtmPoint
    {
        public double mEasting;
        public double mNorthing;
        public byte mZone;
        public bool mSouth;
        /// <summary>
        /// These limits are not checked anywhere in this class.
        /// </summary>
        public static int minimumEasting = 160000;
        public static int maximumEasting = 840000;
        public static int minimumNorthing = 0;
        public static int maximumNorthing = 10000000;
        public static int theGeodeticSystem = GmCoordinateConverter.WGS84_GEO;
        public static GmCoordinateConverter sCC = new GmCoordinateConverter(GmCoordinateConverter.WGS84_GEO);

        public GmUtmPoint(double latitude, double longitude)
        {
            // If the conversion fails, the fields stay at their defaults of zero.
            AssignGeog(latitude, longitude);
        }

        public GmUtmPoint()
        {
            AssignGeog(0.0, 0.0);
        }

        /// <summary>
        /// Assign UTM position from geographic point, using the current
        /// geodetic system set on the converter
        /// </summary>
        /// <param name="latitude"></param>
        /// <param name="longitude"></param>
        /// <returns></returns>
        public bool AssignGeog(double latitude, double longitude)
        {
            // The conversion writes into a scratch point, so this object keeps its old values if
            // GeogToUtm fails. The four-argument constructor is used here because the two-argument
            // one would call back into this method.
            GmUtmPoint scratpt = new GmUtmPoint(0.0, 0.0, 0, false);
            if (sCC.GeogToUtm(latitude, longitude, scratpt))
            {
                mEasting = scratpt.mEasting;
                mNorthing = scratpt.mNorthing;
                mZone = scratpt.mZone;
                mSouth = scratpt.mSouth;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Simple constructor
        /// </summary>
        /// <param name="easting"></param>
        /// <param name="northing"></param>
        /// <param name="zone"></param>
        /// <param name="south"></param>
        public GmUtmPoint(double easting, double northing, byte zone, bool south)
        {
            AssignUtm(easting, northing, zone, south);
        }

        /// <summary>
        /// Assign all four elements of UTM coordinates in one action
        /// </summary>
        /// <param name="easting"></param>
        /// <param name="northing"></param>
        /// <param name="zone"></param>
        /// <param name="south"></param>
        /// <returns></returns>
        public bool AssignUtm(double easting, double northing, byte zone, bool south)
        {
            mEasting = easting;
            mNorthing = northing;
            mZone = zone;
            mSouth = south;
            return true;
        }

        /// <summary>
        /// Compute distance between points
        /// </summary>
        /// <param name="that">The other point</param>
        /// <returns></returns>
        private double Distance(GmUtmPoint that)
        {
            double dist;
            // Non-iterative, approximate, computation
            // Valid for points less than 100 km apart
            if (mZone == that.mZone)
            {
                double deltaE, deltaN;
                if (mSouth == that.mSouth)
                {
                    deltaE = mEasting - that.mEasting;
                    deltaN = mNorthing - that.mNorthing;
                }
                else
                {
                    deltaE = mEasting - that.mEasting;
                    // When the points are on opposite sides of the equator, the southern northing
                    // has its 10,000 km false northing removed before the difference is taken.
                    // Moving from a point to the other hemisphere must therefore
                    // still produce a correct gap.
                    deltaN = (mSouth ? mNorthing - 10000000.0 : mNorthing)
                        - (that.mSouth ? that.mNorthing - 10000000.0 : that.mNorthing);
                }
                dist = Math.Sqrt(deltaE * deltaE + deltaN * deltaN);
            }
            else
            {
                // Global computation for arbitrary points
                GmGlobalPosition global1 = new GmGlobalPosition(0.0, 0.0, 0.0, 0.0);
                // The conversion results are not checked. If a conversion fails, a position may
                // stay at (0,0) and the distance will be measured from there.
                sCC.UTMtoGeog(mEasting, mNorthing, mZone, mSouth, global1);
                GmGlobalPosition global2 = new GmGlobalPosition(0.0, 0.0, 0.0, 0.0);
                sCC.UTMtoGeog(that.mEasting, that.mNorthing, that.mZone, that.mSouth, global2);

                // compute the distance between the two points using the haversine formula.
                double lat1 = global1.mLatitude * Math.PI / 180.0;
                double lon1 = global1.mLongitude * Math.PI / 180.0;
                double lat2 = global2.mLatitude * Math.PI / 180.0;
                double lon2 = global2.mLongitude * Math.PI / 180.0;
                // This is the mean Earth radius in meters, so the result is in meters. Going a
                // quarter of the way round the globe gives about 10,007 km.
                double R = 6371e3; // m
                double dLat = lat2 - lat1;
                double dLon = lon2 - lon1;
                double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                    Math.Cos(lat1) * Math.Cos(lat2) *
                    Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
                // Atan2 keeps c stable even when a is close to 0 or 1.
                double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
                dist = R * c;
            }
            return dist;
        }

        /// <summary>
        /// Find compass bearing from this point to that point
        /// </summary>
        /// <param name="that">Point to compute direction to</param>
        /// <returns>Compass direction in degrees (0=North, 90 = East)</returns>
        public double BearingInDegrees(GmUtmPoint that)
        {
            // A null target returns -1, which a caller can tell apart from any real bearing.
            double deg = -1.0;
            if (that != null)
            {
                // Easting is passed first, so 0 means north and 90 means east. The range is
                // -180..180, not 0..360 as in GmPointD. For example, due west gives -90.
                deg = GmCoordinateConverter.rToD
                    * Math.Atan2(that.mEasting - mEasting, that.mNorthing - mNorthing);
            }
            return deg;
        }

        /// <summary>
        /// Get a GmGlobalPosition equivalent to this point (WGS84)
        /// </summary>
        /// <param name="dest">Will hold result</param>
        /// <returns></returns>
        public bool GetGlobalPosition(GmGlobalPosition dest)
        {
            if (dest == null)
            {
                return false;
            }
            else
            {
                // Whether the conversion succeeded is passed back to the caller.
                return sCC.UTMtoGeog(mEasting, mNorthing, mZone, mSouth, dest);
            }
        }
    }
}
