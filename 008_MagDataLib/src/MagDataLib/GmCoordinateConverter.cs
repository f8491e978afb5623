using System;

namespace MagDataLib
{
    /// <summary>
    /// Converts between latitude/longitude and UTM using series expansions on the chosen datum's
    /// ellipsoid.
    /// </summary>
    public class GmCoordinateConverter
    {
        // enum to represent the different geographic representations
        public static int WGS84_GEO = 0;

        private int mGeoid;  // the current geographic representation

        // conversion constants
        private double mEquatorialRadius,
                        mPolarFlattening,
                        mPolarAxis,
                        mEccentricity,
                        dtor;

        public static double rToD = 180.0 / System.Math.PI;

        // used in elliptical surface distance algorithms
        private double mEsq,
                    mEpsq,
                    mE1,
                    mK;

        // array of radii and flatnesses use defined datums
        public double[] DatumEqRad = { 6378137.0, // WGS-84
                                6378137.0, // GRS-80
                                6378249.145, // Clarke-1880
                                6377397.155 }; // Bessel-1841

        public double[] DatumFlat = {298.257223563, // WGS-84
                             298.2572236, // GRS-80
                             293.465, // Clarke-1880
                             299.1528128 }; //Bessel-1841

        public readonly double k0 = 0.9996;  // scale on central meridian

        /// <summary>
        /// initializes to the given geographic representation.
        /// </summary>
        public GmCoordinateConverter(int geoid)
        {
            mGeoid = geoid;     //set the datum

            mK = 1.0;
            dtor = Math.PI / 180.0;

            // geoid indexes the datum tables, so it must be 0..3.
            mEquatorialRadius = DatumEqRad[mGeoid];
            // The table holds inverse flattening, so it is inverted here.
            mPolarFlattening = 1 / DatumFlat[mGeoid];
            mPolarAxis = mEquatorialRadius * (1 - mPolarFlattening);

            double tmp = mPolarAxis / mEquatorialRadius;
            mEccentricity = Math.Sqrt(1 - tmp * tmp);

            // intermediate terms for surface distance algorithms
            mEsq = 1.0 - (mPolarAxis / mEquatorialRadius) * (mPolarAxis / mEquatorialRadius);
            mEpsq = mEccentricity * mEccentricity / (1 - mEccentricity * mEccentricity);
            mE1 = (1 - Math.Sqrt(1 - mEccentricity * mEccentricity)) / (1 + Math.Sqrt(1 - mEccentricity * mEccentricity));
        }

        /// <summary>
        /// takes the two doubles and a UTMPoint object, and sets the
        /// values of the UTMPoint to the UTM representation of the
        /// GeogPoint specified.
        /// convention is south latitude is negative north latitude is
        /// positive east longitude is positive, and west is negative.
        /// out-of-range inputs are rejected
        /// </summary>
        public bool GeogToUtm(double latd, double lngd, GmUtmPoint dest)
        {
            bool south;
            double lat, dx, dy;
            byte z;

            // South is decided before the range checks, but the zone byte is computed from
            // longitude only; there is no latitude band letter.
            if (latd < 0.0)
            {
                south = true;
            }
            else
            {
                south = false;
            }
            if (latd < -90.0 || latd > 90.0)
            {
                return false;
            }

            if (lngd < -180.0 || lngd > 180.0)
            {
                return false;
            }
            else
            {
                // convert the latitude and longitude into radians
                lat = latd * dtor;

                // Zones are 6 degrees wide starting at -180, so -180 is zone 1 and 3 degrees is
                // zone 31. Exactly 180 gives zone 61.
                z = (byte)(1 + Math.Floor((lngd + 180) / 6.0));

                // Compute the Central Meridian of the zone designated by '(byte)Zone'.
                double LongOrigin = 3 + 6 * (z - 1) - 180;

                // intermediate variables
                double NofLat = mEquatorialRadius / Math.Sqrt(1 - Math.Pow(mEccentricity * Math.Sin(lat), 2));
                double T = Math.Pow(Math.Tan(lat), 2);
                double C = mEpsq * Math.Pow(Math.Cos(lat), 2);
                double A = (lngd - LongOrigin) * dtor * Math.Cos(lat);

                // Compute the distance along the arc to the point (Y).
                double M = lat * (1 - mEsq * (0.25 + mEsq * (0.046875 + 5 * mEsq / 256)));
                M -= Math.Sin(2 * lat) * (mEsq * (0.375 + mEsq * (0.09375 + 45 * mEsq / 1024)));
                M += Math.Sin(4 * lat) * ((mEsq * mEsq) * (0.05859375 + mEsq * 45 / 1024));
                M -= Math.Sin(6 * lat) * ((mEsq * mEsq * mEsq) * (0.011393229166666666));
                M *= mEquatorialRadius;
                // Compute the X and Y values
                dx = k0 * NofLat * A * (1 + A * A * ((1 - T + C) / 6 + A * A * (5 - 18 * T + T * T + 72 * C - 58 * mEpsq) / 120));
                dx += 500000;  // translate x-axis origin to 500 km (easting)

                dy = k0 * (M + NofLat * Math.Tan(lat) * (A * A * (0.5 + A * A * ((5 - T + 9 * C + 4 * C * C) / 24.0
                     + A * A * (61 - 58 * T + T * T + 600 * C - 330 * mEpsq) / 720.0))));

                if (dy < 0)
                {
                    dy = 10000000 + dy;  // southern hemisphere y values are negative, translate to >0 values (northing)
                }

                dest.AssignUtm(dx, dy, z, south);
                return true;

            }

        }

        public bool UTMtoGeog(double x, double y, byte utmz, bool south, GmGlobalPosition dest)
        {
            if (dest == null)
            {
                return false;
            }
            // Values within 20 m outside the UTM limits are clamped onto them; anything further is
            // rejected below.
            if (x < GmUtmPoint.minimumEasting && (Math.Abs(GmUtmPoint.minimumEasting - x) < 20.0))
            {
                x = GmUtmPoint.minimumEasting;
            }
            else if (x > GmUtmPoint.maximumEasting && (Math.Abs(GmUtmPoint.maximumEasting - x) < 20.0))
            {
                x = GmUtmPoint.maximumEasting;
            }

            if (y < GmUtmPoint.minimumNorthing && (Math.Abs(GmUtmPoint.minimumNorthing - y) < 20.0))
            {
                y = GmUtmPoint.minimumNorthing;
            }
            else if (y > GmUtmPoint.maximumNorthing && (Math.Abs(GmUtmPoint.maximumNorthing - y) < 20.0))
            {
                y = GmUtmPoint.maximumNorthing;
            }


            if (x < GmUtmPoint.minimumEasting || x > GmUtmPoint.maximumEasting)
            {
                return false;
            }
            if (y < GmUtmPoint.minimumNorthing || y > GmUtmPoint.maximumNorthing)
            {
                return false;
            }



            // Compute the Central Meridian of the zone designated by '(byte)Zone'.
            double LongOrigin = 3 + 6 * (utmz - 1) - 180;

            /**
            * Compute the Footprint Latitude for the northing of the point
            */
            double M = (y / k0);
            // Southern northings carry a 10,000,000 m false northing that is removed here to get
            // the true arc distance.
            if (south)
            {
                M = ((y - 10000000) / k0);
            }

            double mu = M / (mEquatorialRadius * (1 - mEsq * (0.25 + mEsq * (0.046875 + 5 * mEsq / 256))));
            double Phif = mu + (mE1 * (1.5 - 27 * mE1 * mE1 / 32) * Math.Sin(2 * mu)) + (mE1 * mE1 * (1.3125 -
                    55 * mE1 * mE1 / 32) * Math.Sin(4 * mu));
            Phif += +(mE1 * mE1 * mE1 * (Math.Sin(6 * mu) * 151 / 96 + mE1 * Math.Sin(8 * mu) * 1097 / 512));

            /**
            *  Now calculate some of the coefficients needed for the UTM->Geog equation
            */
            double C1 = mEpsq * Math.Pow(Math.Cos(Phif), 2);
            double T1 = Math.Pow(Math.Tan(Phif), 2);
            double N1 = mEquatorialRadius / Math.Sqrt(1 - Math.Pow(mEccentricity * Math.Sin(Phif), 2));
            double R1 = (N1 * (1 - mEccentricity * mEccentricity) / (1 - Math.Pow(mEccentricity * Math.Sin(Phif), 2)));
            // 500000 is the false easting added in GeogToUtm, removed before the series.
            double D = (x - 500000) / (N1 * k0);

            /**
            * Calculate the Geographic Point
            */


            double Lat = D * D * (0.5 - D * D * (5 + 3 * T1 + 10 * C1 - 4 * C1 * C1 - 9 * mEpsq) / 24);
            Lat += Math.Pow(D, 6) * (61 + 90 * T1 + 298 * C1 + 45 * T1 * T1 - 252 * mEpsq - 3 * C1 * C1) / 720;
            Lat = Phif - (N1 * Math.Tan(Phif) / R1) * Lat;

            double Lat2 = Lat / dtor;

            double Long = D * (1 + D * D * ((-1 - 2 * T1 - C1) / 6 + D * D * (5 - 2 * C1 + 28 * T1 - 3 * C1 * C1 + 8 * mEpsq + 24 * T1 * T1) / 120)) / Math.Cos(Phif);
            double Long2 = LongOrigin + Long / dtor;


            // Altitude and the last value are set to zero; only latitude and longitude come from
            // the conversion.
            dest.Assign(Lat2, Long2, 0.0, 0.0);

            return true;


        }
    }
}
