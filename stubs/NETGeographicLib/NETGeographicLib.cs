// Stands in for NETGeographicLib (GeographicLib for .NET): the geodesic inverse problem and the local east-north-up frame GeoRoute uses.
using System;

namespace NETGeographicLib
{
    public static class Constants
    {
        public static class WGS84
        {
            public const double EquatorialRadius = 6378137.0;
            public const double Flattening = 1 / 298.257223563;
        }
    }

    /// <summary>
    /// Geodesics on an ellipsoid of equatorial radius a and flattening f (Vincenty's inverse formula).
    /// </summary>
    public class Geodesic
    {
        private readonly double mA, mF, mB;

        public Geodesic(double a, double f)
        {
            mA = a;
            mF = f;
            mB = a * (1 - f);
        }

        /// <summary>
        /// Distance s12 (m) and forward azimuths azi1 at point 1 and azi2 at point 2 (degrees from north).
        /// Returns the arc length in degrees.
        /// </summary>
        public double Inverse(double lat1, double lon1, double lat2, double lon2,
            out double s12, out double azi1, out double azi2)
        {
            const double dToR = Math.PI / 180.0;
            double L = (lon2 - lon1) * dToR;
            double U1 = Math.Atan((1 - mF) * Math.Tan(lat1 * dToR));
            double U2 = Math.Atan((1 - mF) * Math.Tan(lat2 * dToR));
            double sinU1 = Math.Sin(U1), cosU1 = Math.Cos(U1), sinU2 = Math.Sin(U2), cosU2 = Math.Cos(U2);
            double lambda = L, sinSigma = 0, cosSigma = 1, sigma = 0, cosSqAlpha = 1, cos2SigmaM = 0;
            double sinLambda = 0, cosLambda = 1;
            // Up to 200 passes, after which the last lambda is used as it stands. For nearly
            // antipodal points Vincenty's iteration may not settle, so this stub can give
            // inaccurate results there, whereas GeographicLib's Inverse converges for every pair
            // of points.
            for (int i = 0; i < 200; i++)
            {
                sinLambda = Math.Sin(lambda);
                cosLambda = Math.Cos(lambda);
                double t = cosU1 * sinU2 - sinU1 * cosU2 * cosLambda;
                sinSigma = Math.Sqrt(cosU2 * sinLambda * cosU2 * sinLambda + t * t);
                if (sinSigma == 0)
                {
                    break; // coincident points
                }
                cosSigma = sinU1 * sinU2 + cosU1 * cosU2 * cosLambda;
                sigma = Math.Atan2(sinSigma, cosSigma);
                double sinAlpha = cosU1 * cosU2 * sinLambda / sinSigma;
                cosSqAlpha = 1 - sinAlpha * sinAlpha;
                cos2SigmaM = cosSqAlpha != 0 ? cosSigma - 2 * sinU1 * sinU2 / cosSqAlpha : 0;
                double C = mF / 16 * cosSqAlpha * (4 + mF * (4 - 3 * cosSqAlpha));
                double previous = lambda;
                lambda = L + (1 - C) * mF * sinAlpha *
                    (sigma + C * sinSigma * (cos2SigmaM + C * cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM)));
                if (Math.Abs(lambda - previous) < 1e-12)
                {
                    break;
                }
            }
            double uSq = cosSqAlpha * (mA * mA - mB * mB) / (mB * mB);
            double A = 1 + uSq / 16384 * (4096 + uSq * (-768 + uSq * (320 - 175 * uSq)));
            double B = uSq / 1024 * (256 + uSq * (-128 + uSq * (74 - 47 * uSq)));
            double deltaSigma = B * sinSigma * (cos2SigmaM + B / 4 * (cosSigma * (-1 + 2 * cos2SigmaM * cos2SigmaM) -
                B / 6 * cos2SigmaM * (-3 + 4 * sinSigma * sinSigma) * (-3 + 4 * cos2SigmaM * cos2SigmaM)));
            s12 = mB * A * (sigma - deltaSigma);
            azi1 = Math.Atan2(cosU2 * sinLambda, cosU1 * sinU2 - sinU1 * cosU2 * cosLambda) / dToR;
            azi2 = Math.Atan2(cosU1 * sinLambda, -sinU1 * cosU2 + cosU1 * sinU2 * cosLambda) / dToR;
            return sigma / dToR;
        }
    }

    /// <summary>
    /// Local east (x), north (y), up (z) frame in meters at (lat0, lon0, h0) on WGS84.
    /// </summary>
    public class LocalCartesian
    {
        private const double dToR = Math.PI / 180.0;
        private static readonly double sA = Constants.WGS84.EquatorialRadius;
        private static readonly double sE2 = Constants.WGS84.Flattening * (2 - Constants.WGS84.Flattening);
        private readonly double mX0, mY0, mZ0, mSinLat, mCosLat, mSinLon, mCosLon;

        public LocalCartesian(double lat0, double lon0, double h0)
        {
            mSinLat = Math.Sin(lat0 * dToR);
            mCosLat = Math.Cos(lat0 * dToR);
            mSinLon = Math.Sin(lon0 * dToR);
            mCosLon = Math.Cos(lon0 * dToR);
            double n = sA / Math.Sqrt(1 - sE2 * mSinLat * mSinLat);
            mX0 = (n + h0) * mCosLat * mCosLon;
            mY0 = (n + h0) * mCosLat * mSinLon;
            mZ0 = (n * (1 - sE2) + h0) * mSinLat;
        }

        /// <summary>
        /// Local (x, y, z) to latitude, longitude (degrees) and height (m).
        /// </summary>
        public void Reverse(double x, double y, double z, out double lat, out double lon, out double h)
        {
            double X = mX0 - mSinLon * x - mSinLat * mCosLon * y + mCosLat * mCosLon * z;
            double Y = mY0 + mCosLon * x - mSinLat * mSinLon * y + mCosLat * mSinLon * z;
            double Z = mZ0 + mCosLat * y + mSinLat * z;
            double p = Math.Sqrt(X * X + Y * Y);
            double phi = Math.Atan2(Z, p * (1 - sE2));
            double n = sA;
            h = 0;
            for (int i = 0; i < 10; i++)
            {
                double sinPhi = Math.Sin(phi);
                n = sA / Math.Sqrt(1 - sE2 * sinPhi * sinPhi);
                h = p * Math.Cos(phi) + Z * sinPhi - sA * sA / n;
                phi = Math.Atan2(Z, p * (1 - sE2 * n / (n + h)));
            }
            lat = phi / dToR;
            lon = Math.Atan2(Y, X) / dToR;
        }
    }
}
