/*
 * Builds GPX text for a survey grid of parallel lines, with one <rte> per line holding a start
 * point, mark_target points stepped by the mark spacing, and an end point. The two-waypoint
 * createSimpleArrayRoute finds heading and length with a WGS84 geodesic and hands them to the
 * heading form. That form lays the lines out in a local east/north meter frame around the start
 * and converts each point back to latitude and longitude. createSimpleXYArrayRoute does the same
 * layout in the caller's planar coordinates and writes them without conversion. getLineOffset and
 * getOtherEndOffset supply the sideways and along-line displacements for all of them.
 */
using System;
using System.Data.Common;
using System.Globalization;
using NETGeographicLib;

namespace MagDataLib
{
    public class GeoRoute
    {
        // for route max and min radii of 0.1 and 1000, respectively, not sure what 
        //  the actual limitations are of the nav display method, its told us that 
        public static float MIN_SWATH_RADIUS = 0.1F;
        public static float MAX_SWATH_RADIUS = 1000F;

        private string name;
        private string endOfFirstLineType;
        private string routeType;
        private string traversalType;
        private double startFirstLineLatitudeOrX;
        private double startFirstLineLongitudeOrY;
        private double endFirstLineLatitudeOrX;
        private double endFirstLineLongitudeOrY;
        private double lineOffsetDirection;
        private double lineSpacing;
        private double markSpacing;
        private int numberOfLines;

        /// <summary>
        /// These are degree/radian factors: 90 times dToR gives π/2, and π/2 times rToD gives 90.
        /// </summary>
        public static double rToD = 180.0 / System.Math.PI;
        public static double dToR = Math.PI / 180.0;

        public enum RouteType { ROUTE_TYPE_UNKNOWN, ROUTE_TYPE_DXF, ROUTE_TYPE_GPX, ROUTE_TYPE_KML };

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string EndOfFirstLineType
        {
            get { return endOfFirstLineType; }
            set { endOfFirstLineType = value; }
        }

        /// <summary>
        /// The nested enum already uses the name RouteType, and a member may not share the name of
        /// a nested type in the same class.
        /// </summary>
        public string RouteType1
        {
            get { return routeType; }
            set { routeType = value; }
        }

        public string TraversalType
        {
            get { return traversalType; }
            set { traversalType = value; }
        }

        public double StartFirstLineLatitudeOrX
        {
            get { return startFirstLineLatitudeOrX; }
            set { startFirstLineLatitudeOrX = value; }
        }

        public double StartFirstLineLongitudeOrY
        {
            get { return startFirstLineLongitudeOrY; }
            set { startFirstLineLongitudeOrY = value; }
        }

        public double EndFirstLineLatitudeOrX
        {
            get { return endFirstLineLatitudeOrX; }
            set { endFirstLineLatitudeOrX = value; }
        }

        public double EndFirstLineLongitudeOrY
        {
            get { return endFirstLineLongitudeOrY; }
            set { endFirstLineLongitudeOrY = value; }
        }

        public double LineOffsetDirection
        {
            get { return lineOffsetDirection; }
            set { lineOffsetDirection = value; }
        }

        public double LineSpacing
        {
            get { return lineSpacing; }
            set { lineSpacing = value; }
        }

        public double MarkSpacing
        {
            get { return markSpacing; }
            set { markSpacing = value; }
        }

        public int NumberOfLines
        {
            get { return numberOfLines; }
            set { numberOfLines = value; }
        }

        /// <summary>
        /// Returns the east (X) and north (Y) displacement that moves a point dLineSpacing sideways
        /// from a line with the given true heading. The heading's unit vector is (sin h, cos h),
        /// left is that vector turned counterclockwise, (-cos h, sin h), and right is its negation.
        /// Example: heading 0 with spacing 10 gives (-10, 0), ten meters west, to the left, and
        /// (10, 0) to the right.
        /// </summary>
        private static void getLineOffset(
                double dHeadingOfFirstLineInDegreesTrue,
                double dLineSpacing,
                bool bToLeft,
                out double pOffsetX,
                out double pOffsetY
            )
        {
            double dSin = Math.Sin(GeoRoute.dToR * dHeadingOfFirstLineInDegreesTrue);
            double dCos = Math.Cos(GeoRoute.dToR * dHeadingOfFirstLineInDegreesTrue);

            if (bToLeft)
            {
                pOffsetX = -1.0 * dCos * dLineSpacing;
                pOffsetY = dSin * dLineSpacing;
            }
            else
            {
                pOffsetX = dCos * dLineSpacing;
                pOffsetY = -1.0 * dSin * dLineSpacing;
            }
        }

        /// <summary>
        /// Returns the displacement of dDistanceToOtherEnd along the heading as east = d·sin h and
        /// north = d·cos h, negated when bReversed is set. Example: heading 90 with distance 100
        /// gives (100, 0); reversed gives (-100, 0). It is used both for a whole line's length and
        /// for a single mark step.
        /// </summary>
        private static void getOtherEndOffset(
                double dHeadingOfFirstLineInDegreesTrue,
                double dDistanceToOtherEnd,
                bool bReversed,
                out double pOffsetX,
                out double pOffsetY
            )
        {
            double dSin = Math.Sin(GeoRoute.dToR * dHeadingOfFirstLineInDegreesTrue);
            double dCos = Math.Cos(GeoRoute.dToR * dHeadingOfFirstLineInDegreesTrue);

            if (bReversed)
            {
                pOffsetX = -dSin * dDistanceToOtherEnd;
                pOffsetY = -dCos * dDistanceToOtherEnd;
            }
            else
            {
                pOffsetX = dSin * dDistanceToOtherEnd;
                pOffsetY = dCos * dDistanceToOtherEnd;
            }
        }

        /// <summary>
        /// Takes the first line from two waypoints. It solves the inverse geodesic problem on the
        /// WGS84 ellipsoid for the distance in meters and the azimuth at the start in degrees
        /// clockwise from north, then builds the route from that heading and length.
        /// </summary>
        public static string createSimpleArrayRoute(GeoWaypoint gwStartingPoint, GeoWaypoint gwFirstLineEnd, double dLineSpacing,
                    double dMarkSpacing, int iLineCount, bool bToLeft, bool bReversed, string strRouteClass)
        {
            NETGeographicLib.Geodesic wgs84 = new Geodesic(NETGeographicLib.Constants.WGS84.EquatorialRadius, NETGeographicLib.Constants.WGS84.Flattening);
            double azi1, azi2, l;
            // Inverse writes the geodesic length to l and the azimuth at the starting point to
            // azi1.
            wgs84.Inverse(gwStartingPoint.Latitude, gwStartingPoint.Longitude,
                gwFirstLineEnd.Latitude, gwFirstLineEnd.Longitude, out l, out azi1, out azi2);

            return createSimpleArrayRoute(gwStartingPoint, azi1, l, dLineSpacing, 
                dMarkSpacing, iLineCount, bToLeft, bReversed, strRouteClass);
        }

        /// <summary>
        /// Lays out iLineCount parallel lines in a local frame centered on the starting point, with
        /// X east and Y north in meters. Survey line n starts n·dLineSpacing to the side and runs
        /// dDistanceToOtherEnd along the heading. Each line becomes one &lt;rte&gt; whose points
        /// are converted back to latitude and longitude with eight decimals. With bReversed, odd
        /// lines run backward, which gives a back-and-forth path. A count of zero or less yields
        /// only the header and the closing tag.
        /// </summary>
        public static string createSimpleArrayRoute(GeoWaypoint gwStartingPoint, double dHeadingOfFirstLineInDegreesTrue, double dDistanceToOtherEnd,
            double dLineSpacing, double dMarkSpacing, int iLineCount, bool bToLeft, bool bReversed, string strRouteClass)
        {
            GeoRoute rte = new GeoRoute();

            double dOffsetX = 0;
            double dOffsetY = 0;
            try
            {
                getLineOffset(dHeadingOfFirstLineInDegreesTrue, dLineSpacing, bToLeft, out dOffsetX, out dOffsetY);
            }
            catch (Exception ex)
            {
            }

            double dOffsetToMarkX = 0;
            double dOffsetToMarkY = 0;
            string xml = "";

            // The local frame's origin is the starting point at height 0, so local (0, 0) is that
            // waypoint and Reverse maps any east/north offset in meters back to geodetic
            // coordinates.
            NETGeographicLib.LocalCartesian lc = new LocalCartesian(gwStartingPoint.Latitude, gwStartingPoint.Longitude, 0);
            try
            {
                // The route class goes into a GPX extensions element ahead of all routes, and the
                // gpx element stays open until the closing tag is appended after the loop.
                xml = string.Format(CultureInfo.InvariantCulture, "<gpx\r\nversion=\"1.1\"\r\ncreator=\"SurveyManager\">\r\n  <extensions><class>{0}</class></extensions>\r\n", strRouteClass);
            }
            catch (Exception ex)
            {
            }


            // Get the distance between line end points on the same ends
            GmPointD startPointM = new GmPointD(0, 0);
            GmPointD pBeginingOfLine = null;
            GmPointD pEndOfLine = null;

            // Each pass emits one complete <rte>. startPointM is reset to the origin so that every
            // line's sideways offset is measured from the starting waypoint, not from the previous
            // line.
            for (int iLineCounter = 0; iLineCounter < iLineCount; ++iLineCounter)
            {
                // Use the global X as the Easting and Y as the northing for the global position
                // maps - x direction is east, and y is north
                startPointM = new GmPointD(0, 0);

                // get the geo position of start of each line to be formed
                string strWPL;

                double dXFirstLineOffset = 0;
                double dYFirstLineOffset = 0;

                double dX = 0, dY = 0, dAlt = 0;

                try
                {
                    xml += " <rte>\r\n";

                    getLineOffset(dHeadingOfFirstLineInDegreesTrue, dLineSpacing * iLineCounter, bToLeft, out dXFirstLineOffset, out dYFirstLineOffset);
                    startPointM.moveMeters(new GmPointD(dXFirstLineOffset, dYFirstLineOffset), startPointM);

                    getOtherEndOffset(dHeadingOfFirstLineInDegreesTrue, dDistanceToOtherEnd, false, out dXFirstLineOffset, out dYFirstLineOffset);
                    GmPointD endFirstLinePointM = new GmPointD(0, 0);

                    pBeginingOfLine = new GmPointD(0, 0);
                    pEndOfLine = new GmPointD(0, 0);


                    // get the geo location of the end of the first line
                    startPointM.moveMeters(new GmPointD(dXFirstLineOffset, dYFirstLineOffset), endFirstLinePointM);

                    // determine the location of the start and end of the first line in this line set

                    if (bReversed && iLineCounter % 2 == 1)
                    {
                        getOtherEndOffset(dHeadingOfFirstLineInDegreesTrue, dMarkSpacing, true, out dOffsetToMarkX, out dOffsetToMarkY);
                        // Then the first line starts at the other end
                        pBeginingOfLine = endFirstLinePointM;
                        pEndOfLine = startPointM;
                    }
                    else
                    {
                        getOtherEndOffset(dHeadingOfFirstLineInDegreesTrue, dMarkSpacing, false, out dOffsetToMarkX, out dOffsetToMarkY);
                        pBeginingOfLine = startPointM;
                        pEndOfLine = endFirstLinePointM;
                    }




                }
                catch (Exception ex)
                {
                }


                try
                {
                    // Reverse returns latitude in dX and longitude in dY, which is why dX fills
                    // the lat attribute.
                    lc.Reverse(pBeginingOfLine.mX, pBeginingOfLine.mY, 0, out dX, out dY, out dAlt);
                    strWPL = string.Format(CultureInfo.InvariantCulture, "  <rtept lat=\"{0:F8}\" lon=\"{1:F8}\">\r\n   <type>start</type>\r\n  </rtept>\r\n", dX, dY);
                    xml += strWPL;
                }
                catch (Exception ex)
                {
                }

                try
                {
                    // Determine the distance between the end points
                    double dDistance = pEndOfLine.distanceFrom(pBeginingOfLine);
                    double dBearing = pBeginingOfLine.compassDirectionTo(pEndOfLine);

                    // Don't epect much. I think Just Mark must compute any extra spacing
                    // needed to end up patterns that are more regular in progression
                    GmPointD lastMarkRecord = new GmPointD(pBeginingOfLine);
                    GmPointD currentPointM = new GmPointD(0, 0);
                    // Marks are placed one spacing apart while more than 1.1 spacings remain, so
                    // the final gap before the end point is above 0.1 and at most 1.1 spacings.
                    // Example: a 100 m line with 10 m spacing gives nine marks at 10 to 90 m and
                    // then the end at 100. A 105 m line gives ten marks at 10 to 100 m and then
                    // the end.
                    for (; dDistance > dMarkSpacing * 1.1; dDistance -= dMarkSpacing)
                    {
                        // Each mark is the previous one moved by the mark-step offset chosen
                        // above, so the marks follow the line's direction of travel.
                        lastMarkRecord.moveMeters(new GmPointD(dOffsetToMarkX, dOffsetToMarkY), currentPointM);
                        lastMarkRecord = currentPointM;
                        lc.Reverse(lastMarkRecord.mX, lastMarkRecord.mY, 0, out dX, out dY, out dAlt);
                        strWPL = string.Format(CultureInfo.InvariantCulture, "  <rtept lat=\"{0:F8}\" lon=\"{1:F8}\">\r\n   <type>mark_target</type>\r\n  </rtept>\r\n",
                            dX, dY);
                        xml += strWPL;
                    }

                    // The end point comes from the line's own far end, not from the last mark.
                    lc.Reverse(pEndOfLine.mX, pEndOfLine.mY, 0, out dX, out dY, out dAlt);
                    strWPL = string.Format(CultureInfo.InvariantCulture, "  <rtept lat=\"{0:F8}\" lon=\"{1:F8}\">\r\n   <type>end</type>\r\n  </rtept>\r\n", dX, dY);
                    xml += strWPL;
                    xml += " </rte>\r\n";
                }
                catch (Exception ex)
                {
                }
            }

            xml += "</gpx>";

            return xml;
        }


        /// <summary>
        /// Uses the same layout as createSimpleArrayRoute, but in the caller's planar coordinates.
        /// Lines are offset from startingPoint rather than from a zero origin, and point
        /// coordinates are written as they stand, mY into lat and mX into lon, with no projection.
        /// </summary>
        public static string createSimpleXYArrayRoute(GmPointD startingPoint, 
            double dHeadingOfFirstLineInDegreesTrue, double dDistanceToOtherEnd,
            double dLineSpacing, double dMarkSpacing, int iLineCount, bool bToLeft, bool bReversed, string strRouteClass)
        {
            double dOffsetX;
            double dOffsetY;
            getLineOffset(dHeadingOfFirstLineInDegreesTrue, dLineSpacing, bToLeft, out dOffsetX, out dOffsetY);

            double dOffsetToMarkX;
            double dOffsetToMarkY;
            string xml;


            xml = string.Format(CultureInfo.InvariantCulture, "<gpx\r\nversion=\"1.1\"\r\ncreator=\"SurveyManager\">\r\n  <extensions><class>{0}</class></extensions>\r\n", strRouteClass);


            // Get the distance between line end points on the same ends
            for (int iLineCounter = 0; iLineCounter < iLineCount; ++iLineCounter)
            {
                xml += " <rte>\r\n";

                // Use the global X as the Easting and Y as the northing for the global position
                // maps - x direction is east, and y is north
                GmPointD startPointM = new GmPointD(0, 0);

                // get the geo position of start of each line to be formed
                string strWPL;

                double dXFirstLineOffset;
                double dYFirstLineOffset;

                getLineOffset(dHeadingOfFirstLineInDegreesTrue, dLineSpacing * iLineCounter, bToLeft, out dXFirstLineOffset, out dYFirstLineOffset);
                // The sideways offset is applied to startingPoint itself, so the caller's
                // coordinates carry through into every line.
                startingPoint.moveMeters(new GmPointD(dXFirstLineOffset, dYFirstLineOffset), startPointM);

                getOtherEndOffset(dHeadingOfFirstLineInDegreesTrue, dDistanceToOtherEnd, false, out dXFirstLineOffset, out dYFirstLineOffset);
                GmPointD endFirstLinePointM = new GmPointD(0, 0);

                GmPointD pBeginingOfLine = new GmPointD(0, 0);
                GmPointD pEndOfLine = new GmPointD(0, 0);


                // get the geo location of the end of the first line
                startPointM.moveMeters(new GmPointD(dXFirstLineOffset, dYFirstLineOffset), endFirstLinePointM);

                // determine the location of the start and end of the first line in this line set

                if (bReversed && iLineCounter % 2 == 1)
                {
                    getOtherEndOffset(dHeadingOfFirstLineInDegreesTrue, dMarkSpacing, true, out dOffsetToMarkX, out dOffsetToMarkY);
                    // Then the first line starts at the other end
                    pBeginingOfLine = endFirstLinePointM;
                    pEndOfLine = startPointM;
                }
                else
                {
                    getOtherEndOffset(dHeadingOfFirstLineInDegreesTrue, dMarkSpacing, false, out dOffsetToMarkX, out dOffsetToMarkY); 
                    pBeginingOfLine = startPointM;
                    pEndOfLine = endFirstLinePointM;
                }

                // Y is written as latitude and X as longitude, matching the X-east, Y-north
                // convention used throughout.
                strWPL = string.Format(CultureInfo.InvariantCulture, "  <rtept lat=\"{0:F8}\" lon=\"{1:F8}\">\r\n   <type>start</type>\r\n  </rtept>\r\n", pBeginingOfLine.mY, pBeginingOfLine.mX);
                xml += strWPL;

                // Determine the distance between the end points
                double dDistance = pEndOfLine.distanceFrom(pBeginingOfLine);
                double dBearing = pBeginingOfLine.compassDirectionTo(pEndOfLine);

                // Don't epect much. I think Just Mark must compute any extra spacing
                // needed to end up patterns that are more regular in progression
                GmPointD lastMarkRecord = new GmPointD(pBeginingOfLine);
                GmPointD currentPointM = new GmPointD(0, 0); 
                for (; dDistance > dMarkSpacing*1.1; dDistance -= dMarkSpacing)
                {
                    lastMarkRecord.moveMeters(new GmPointD(dOffsetToMarkX, dOffsetToMarkY), currentPointM);
                    lastMarkRecord = currentPointM;
                    strWPL = string.Format(CultureInfo.InvariantCulture, "  <rtept lat=\"{0:F8}\" lon=\"{1:F8}\">\r\n   <type>mark_target</type>\r\n  </rtept>\r\n", 
                        lastMarkRecord.mY, lastMarkRecord.mX);
                    xml += strWPL;
                }

                strWPL = string.Format(CultureInfo.InvariantCulture, "  <rtept lat=\"{0:F8}\" lon=\"{1:F8}\">\r\n   <type>end</type>\r\n  </rtept>\r\n", 
                    pEndOfLine.mY, pEndOfLine.mX);
                xml += strWPL;
                xml += " </rte>\r\n";
            }

            xml += "</gpx>";

            return xml;
        }

        /// <summary>
        /// Derives the first line from two planar points and hands it to the heading-based
        /// overload. The value from compassDirectionTo is passed as the heading in degrees, and
        /// distanceFrom supplies the length in the points' own units.
        /// </summary>
        public static string createSimpleXYArrayRoute(GmPointD startingPoint, GmPointD gwFirstLineEnd, double dLineSpacing,
            double dMarkSpacing, int iLineCount, bool bToLeft, bool bReversed, string strRouteClass)
        {
            double dHeadingOfLines = (Math.Atan2(startingPoint.mY - gwFirstLineEnd.mY, gwFirstLineEnd.mX - startingPoint.mX) ) * 
                GeoRoute.rToD;

            double dBearing = startingPoint.compassDirectionTo(gwFirstLineEnd);


            double dDistance = startingPoint.distanceFrom(gwFirstLineEnd);

            return createSimpleXYArrayRoute(startingPoint, dBearing, dDistance, dLineSpacing,
                dMarkSpacing, iLineCount, bToLeft, bReversed, strRouteClass);
        }
    }
}
