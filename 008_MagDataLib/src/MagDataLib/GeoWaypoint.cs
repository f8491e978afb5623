/*
 * Holds a geographic waypoint and keeps a UTM copy of its position, worked out once at
 * construction by a GmCoordinateConverter, so that later bearing and distance use flat
 * easting/northing arithmetic. Constructors fill latitude, longitude, name, type and hemisphere
 * flags, then convert to UTM; the copy constructor copies the UTM fields instead of recomputing
 * them. Type names map to integer IDs and back through two static lookups. A small helper turns a
 * two-digit-year date and time into Unix seconds.
 */
using System;

namespace MagDataLib
{
    internal class DateTimeUtils
    {
        /// <summary>
        /// Adds 2000 to lYear, so 24 becomes 2024, and truncates dsec to whole seconds, so 5.9
        /// counts as 5. Out-of-range parts make the DateTime constructor throw.
        /// </summary>
        public static double Date2sec(long month, long day, long lYear, long hh, long mm, double dsec)
        {
            var date1 = new DateTime((int)lYear + 2000 /* year */, (int)month /* month */, (int)day /* day */, (int)hh /* hour */, (int)mm /* minute*/,
                (int)dsec /* second */);
            // DateTimeKind.Utc gives the DateTimeOffset a zero offset, so ToUnixTimeSeconds counts
            // from 1970-01-01 UTC and not from local time.
            var date = new DateTime((int)lYear + 2000, (int)month, (int)day, (int)hh, (int)mm,
                (int)dsec, DateTimeKind.Utc);
            var dateTimeOffset = new DateTimeOffset(date);

            return dateTimeOffset.ToUnixTimeSeconds(); // convert to time_t (number of seconds since 1-1-1970
        }
    }


    public class GeoWaypoint
    {
        /// <summary>
        /// Integer type IDs stored in mType; typeNameToTypeId and typeIdToTypeName translate
        /// between these and their text names.
        /// </summary>
        private const int GEO_WAYPOINT_START_LINE = 1;
        private const int GEO_WAYPOINT_END_LINE = 2;
        private const int GEO_WAYPOINT_STD = 3;
        private const int GEO_WAYPOINT_MARK = 4;
        private const int GEO_WAYPOINT_MARK_TARGET = 5;
        private const int GEO_WAYPOINT_UNKNOWN = 6;
        private const int GEO_WAYPOINT_GPS_TRACK = 7;
        private const int GEO_WAYPOINT_OTHER = 8;
        private const int GEO_WAYPOINT_MARKED_TARGET = 9;
        private const int GEO_WAYPOINT_MARKED_START_LINE = 10;
        private const int GEO_WAYPOINT_MARKED_END_LINE = 11;

        private double m_dLatitude;
        private double m_dLongitude;
        private double m_dAltitude; // meters
        private string m_strName;

        /// <summary>
        /// Holds one of the GEO_WAYPOINT_* IDs, normally set from a type name at construction.
        /// </summary>
        private int mType;

        /// <summary>
        /// True when the position is east or north of zero; the first constructor reads these as
        /// hemisphere flags, and the second derives them from the signs of the input.
        /// </summary>
        private bool mIsEasting;
        private bool mIsNorthing;
        private bool mPriorSegmentMeasured = false;

        private double mNorthing;
        private double mEasting;
        private int mUtmZone;
        /// <summary>
        /// Same zone as mUtmZone stored as a byte; moveMeters passes this copy back to the
        /// converter.
        /// </summary>
        private byte mZone;

        /// <summary>
        /// Degree/radian factors; compassDirectionTo uses rToD to turn the Atan result into
        /// degrees.
        /// </summary>
        public static double rToD = 180.0 / System.Math.PI;
        public static double dToR = System.Math.PI / 180.0;

        public double Latitude
        {
            get { return m_dLatitude; }
            set { m_dLatitude = value; }
        }

        public double Longitude
        {
            get { return m_dLongitude; }
            set { m_dLongitude = value; }
        }

        /// <summary>
        /// WGS84 altitude
        /// </summary>
        public double Altitude
        {
            get { return m_dAltitude; }
            set { m_dAltitude = value; }
        }

        public String Name
        {
            get { return m_strName; }
            set { m_strName = value; }
        }

        public int MType
        {
            get { return mType; }
            set { mType = value; }
        }
        public bool IsEasting
        {
            get { return mIsEasting; }
            set { mIsEasting = value; }
        }

        public bool IsNorthing
        {
            get { return mIsNorthing; }
            set { mIsNorthing = value; }
        }
        public bool PriorSegmentMeasured
        {
            get { return mPriorSegmentMeasured; }
            set { mPriorSegmentMeasured = value; }
        }

        public double Northing
        {
            get { return mNorthing; }
            set { mNorthing = value; }
        }

        public double Easting
        {
            get { return mEasting; }
            set { mEasting = value; }
        }

        public int UtmZone
        {
            get { return mUtmZone; }
            set { mUtmZone = value; }
        }

        /// <summary>
        /// Takes latitude and longitude as magnitudes and applies the sign from the flags, so
        /// latitude 45 with northing false is stored as -45. The sign is fixed before the UTM
        /// conversion, so the UTM fields match the signed position.
        /// </summary>
        public GeoWaypoint(double dLatitude, double dLongitude, double dAltitude, bool easting, bool northing, String strName, String typeName)
        {
            Latitude = dLatitude;
            Longitude = dLongitude;
            Name = strName;
            MType = GeoWaypoint.typeNameToTypeId(typeName);
            Altitude = dAltitude;

            mIsEasting = easting;
            mIsNorthing = northing;
            PriorSegmentMeasured = false;

            if (!mIsEasting)
            {
                Longitude *= -1.0;
            }

            if (!mIsNorthing)
            {
                Latitude *= -1.0;
            }


            // Each call builds its own WGS84 converter, unlike the constructors that take one from
            // the caller.
            GmCoordinateConverter coordinateConverter = new GmCoordinateConverter(GmCoordinateConverter.WGS84_GEO);

            GmUtmPoint utm = new GmUtmPoint();
            coordinateConverter.GeogToUtm(Latitude, Longitude, utm);

            mNorthing = utm.mNorthing;
            mEasting = utm.mEasting;
            mZone = utm.mZone;
            // The zone is copied twice, into the byte and the int field, so both stay the same.
            mUtmZone = utm.mZone;

        }

        // This looks like an older version before we got a better latitude/longitude
        // supporting northing and easting
        public GeoWaypoint(double dLatitude, double dLongitude, double dAltitude, String strName, String typeName,
            GmCoordinateConverter cc)
        {
            Latitude = dLatitude;
            Longitude = dLongitude;
            Name = strName;
            mType = GeoWaypoint.typeNameToTypeId(typeName);
            Altitude = dAltitude;

            mIsEasting = dLongitude >= 0.0;
            mIsNorthing = dLatitude >= 0.0;

            GmUtmPoint utm = new GmUtmPoint();
            cc.GeogToUtm(Latitude, Longitude, utm);

            mNorthing = utm.mNorthing;
            mEasting = utm.mEasting;
            mZone = utm.mZone;
            mUtmZone = utm.mZone;
            PriorSegmentMeasured = false;
        }
        /// <summary>
        /// Places the waypoint at latitude 0, longitude 0. The empty type name maps to
        /// GEO_WAYPOINT_STD.
        /// </summary>
        public GeoWaypoint(GmCoordinateConverter cc)
        {
            Latitude = 0;
            Longitude = 0;
            Name = "";
            mType = GeoWaypoint.typeNameToTypeId("");
            Altitude = 0;

            mIsEasting = true;
            mIsNorthing = true;

            GmUtmPoint utm = new GmUtmPoint();
            cc.GeogToUtm(Latitude, Longitude, utm);

            mNorthing = utm.mNorthing;
            mEasting = utm.mEasting;
            mZone = utm.mZone;
            mUtmZone = utm.mZone;
            PriorSegmentMeasured = false;
        }

        /// <summary>
        /// Copies the stored UTM values and zone directly with no new conversion, so the copy
        /// matches its source even if its latitude/longitude had been changed after construction.
        /// </summary>
        public GeoWaypoint(GeoWaypoint gwOriginal)
        {
            Latitude = gwOriginal.Latitude;
            Altitude = gwOriginal.Altitude;
            Longitude = gwOriginal.Longitude;
            Name = gwOriginal.Name;

            mIsEasting = gwOriginal.IsEasting;
            mIsNorthing = gwOriginal.IsNorthing;
            mEasting = gwOriginal.Easting;
            mNorthing = gwOriginal.Northing;
            mUtmZone = gwOriginal.UtmZone;
            mZone = gwOriginal.mZone;

            mType = gwOriginal.MType;
            PriorSegmentMeasured = gwOriginal.PriorSegmentMeasured;
        }

        /// <summary>
        /// Absolute, strict test: values exactly 0.00001 apart are not counted as close.
        /// </summary>
        public static bool areVeryClose(double first, double second)
        {
            return (Math.Abs(first - second) < 0.00001);
        }

        /// <summary>
        /// Matching uses String.CompareTo, which is case-sensitive, so "Mark" falls through to
        /// GEO_WAYPOINT_UNKNOWN. The empty string and "waypoint" both give GEO_WAYPOINT_STD. A null
        /// name throws at the Length check.
        /// </summary>
        public static int typeNameToTypeId(String typeName)
        {
            if (typeName.Length == 0 || typeName.CompareTo("waypoint") == 0)
            {
                return GeoWaypoint.GEO_WAYPOINT_STD;
            }
            else if (typeName.CompareTo("gps_track") == 0)
            {
                return GeoWaypoint.GEO_WAYPOINT_GPS_TRACK;
            }
            else if (typeName.CompareTo("mark") == 0)
            {
                return GeoWaypoint.GEO_WAYPOINT_MARK;
            }
            else if (typeName.CompareTo("start") == 0)
            {
                return GeoWaypoint.GEO_WAYPOINT_START_LINE;
            }
            else if (typeName.CompareTo("end") == 0)
            {
                return GEO_WAYPOINT_END_LINE;
            }
            else if (typeName.CompareTo("mark_target") == 0)
            {
                return GEO_WAYPOINT_MARK_TARGET;
            }
            else if (typeName.CompareTo("mark_start") == 0)
            {
                return GEO_WAYPOINT_MARKED_START_LINE;
            }
            else if (typeName.CompareTo("mark_end") == 0)
            {
                return GEO_WAYPOINT_MARKED_END_LINE;
            }
            else if (typeName.CompareTo("other") == 0)
            {
                return GeoWaypoint.GEO_WAYPOINT_OTHER;
            }
            else
            {
                return GeoWaypoint.GEO_WAYPOINT_UNKNOWN;
            }
        }

        public static String typeIdToTypeName(int typeId)
        {
            // A round trip through typeNameToTypeId gives back the same ID for every ID listed
            // here. GEO_WAYPOINT_MARKED_TARGET has no case of its own and yields "unknown", which
            // maps back to GEO_WAYPOINT_UNKNOWN.
            switch (typeId)
            {
                case GeoWaypoint.GEO_WAYPOINT_STD:
                    return "waypoint";
                case GeoWaypoint.GEO_WAYPOINT_GPS_TRACK:
                    return "gps_track";
                case GeoWaypoint.GEO_WAYPOINT_MARK:
                    return "mark";
                case GeoWaypoint.GEO_WAYPOINT_START_LINE:
                    return "start";
                case GeoWaypoint.GEO_WAYPOINT_END_LINE:
                    return "end";
                case GeoWaypoint.GEO_WAYPOINT_MARK_TARGET:
                    return "mark_target";
                case GeoWaypoint.GEO_WAYPOINT_MARKED_END_LINE:
                    return "mark_end";
                case GeoWaypoint.GEO_WAYPOINT_MARKED_START_LINE:
                    return "mark_start";
                case GeoWaypoint.GEO_WAYPOINT_OTHER:
                    return "other";
                default:
                    return "unknown";
            }
        }

        /// <summary>
        /// dest is passed by reference, so the moved copy reaches the caller.
        /// </summary>
        private bool moveGeo(GmPointD pChangeInPosition, ref GeoWaypoint dest)
        {
            GeoWaypoint tmpSrc = new GeoWaypoint(this);
            tmpSrc.Longitude += pChangeInPosition.mX;
            tmpSrc.Latitude += pChangeInPosition.mY;
            dest = tmpSrc;
            return true;
        }

        /// <summary>
        /// Shifts easting by mX and northing by mY, then converts back through the stored zone to
        /// get the new latitude and longitude. The result stays in the original zone even if the
        /// shift crosses a zone edge.
        /// </summary>
        private bool moveMeters(GmPointD pChangeInPosition, ref GeoWaypoint dest)
        {
            GeoWaypoint tmpSrc = new GeoWaypoint(this);
            tmpSrc.Easting += pChangeInPosition.mX;
            tmpSrc.Northing += pChangeInPosition.mY;

            GmCoordinateConverter coordinateConverter = new GmCoordinateConverter(GmCoordinateConverter.WGS84_GEO);
            GmGlobalPosition pg = new GmGlobalPosition();
            coordinateConverter.UTMtoGeog(tmpSrc.Easting, tmpSrc.Northing, tmpSrc.mZone, false, pg);

            tmpSrc.Latitude = pg.mLatitude;
            tmpSrc.Longitude = pg.mLongitude;

            dest = tmpSrc;
            return true;
        }

        /// <summary>
        /// Atan of (east difference / north difference) lies in -90..90 degrees; adding 180 when
        /// the target is south, then wrapping negatives by 360, gives a bearing from 0 to 360
        /// measured clockwise from north.
        /// </summary>
        private double compassDirectionTo(GeoWaypoint other)
        {
            // extraordinarily easy problem in our cartesian problem
            double dTanTheta = Math.Atan((other.Easting - this.Easting)
                / (other.Northing - this.Northing));

            double d = rToD * dTanTheta;
            // Example: target 10 east and 10 south gives Atan(-1) = -45, then +180 = 135. Target
            // 10 west and 10 north gives -45, wrapped to 315.
            if (other.Northing - this.Northing < 0.0)
            {
                d += 180.0;
            }
            // With equal northings the division gives plus or minus infinity, so due east returns
            // 90 and due west -90 wrapped to 270. Two identical points give NaN.
            if (d < 0.0)
            {
                return 360.0 + d;
            }
            return d;
        }

        /// <summary>
        /// Straight-line distance on the UTM plane, in the same units as Easting and Northing; for
        /// example, differences of 3 and 4 give 5.
        /// </summary>
        private double distanceFrom(GeoWaypoint testPoint)
        {
            return Math.Sqrt((this.Easting - testPoint.Easting) * (this.Easting - testPoint.Easting) +
                (this.Northing - testPoint.Northing) * (this.Northing - testPoint.Northing));
        }
    }
}
