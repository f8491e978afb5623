using System;

namespace MagDataLib
{
    /// <summary>
    /// Point representing a position in any XY plane
    /// </summary>
    public class GmPointD
    {
        public double mX;
        public double mY;

        /// <summary>
        /// Create point from x, y position
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public GmPointD(double x, double y)
        {
            mX = x;
            mY = y;
        }

        /// <summary>
        /// Copy constructor (deep copy)
        /// </summary>
        /// <param name="other"></param>
        public GmPointD(GmPointD other)
        {
            mX = other.mX;
            mY = other.mY;
        }

        /// <summary>
        /// Calculate position by moving from current position
        /// </summary>
        /// <param name="pChangeInPosition">x,y in meters</param>
        /// <param name="dest">Will hold new position after move</param>
        /// <returns></returns>
        public bool moveMeters(GmPointD pChangeInPosition, GmPointD dest)
        {
            // The result goes into the caller's dest object and this point is left unchanged. dest
            // may be this same object, which moves the point in place.
            dest.mX = mX + pChangeInPosition.mX;
            dest.mY = mY + pChangeInPosition.mY;
            return true;
        }

        /// <summary>
        /// Distance in current units from test point to this.
        /// </summary>
        /// <param name="testPoint"></param>
        /// <returns></returns>
        public double distanceFrom(GmPointD testPoint)
        {
            // Straight-line distance in whatever units mX and mY hold. For a 3-4-5 triangle,
            // points (0,0) and (3,4) are 5 apart.
            return Math.Sqrt(Math.Pow(mX - testPoint.mX, 2.0) + Math.Pow(mY - testPoint.mY, 2.0));
        }

        /// <summary>
        /// Compass direction from this to other (0 == North, 90 == East)
        /// </summary>
        /// <param name="other">The other</param>
        /// <returns></returns>
        public double compassDirectionTo(GmPointD other)
        {
            // The tangent of a compass bearing is east offset over north offset, so X sits on top.
            // If both points are equal, this divides zero by zero and gives NaN.
            double atanRad = Math.Atan((other.mX - mX) / (other.mY - mY));
            double atanDeg = GmCoordinateConverter.rToD * atanRad;
            // Atan only covers -90..90 degrees, so targets to the south need 180 added. For
            // example, dx=1 and dy=-1 gives -45, which becomes 135 (south-east).
            if (other.mY - mY < 0.0)
            {
                atanDeg += 180.0;
            }
            // This folds the remaining negative angles into the range 0..360. For example, dx=-1
            // and dy=1 gives -45, which becomes 315.
            if (atanDeg < 0.0)
            {
                return 360.0 + atanDeg;
            }
            else
            {
                return atanDeg;
            }
        }
    }
}
