using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using com.pritarix.parsers.gpx;
using Xunit;

namespace MagDataLib.Tests
{
    /// <summary>
    /// Each test parses the GPX text that GeoRoute returns and compares it with distances
    /// recomputed through GmUtmPoint.
    /// </summary>
    public class RouteTests
    {
        // One list of (lat, lon, type) per rte element.
        private static List<List<(double lat, double lon, string type)>> Routes(string gpx)
        {
            var routes = new List<List<(double, double, string)>>();
            foreach (Match rte in Regex.Matches(gpx, "<rte>(.*?)</rte>", RegexOptions.Singleline))
            {
                var points = new List<(double, double, string)>();
                // A point is matched only when lat comes directly before lon and its type element
                // follows the tag, so points written any other way drop out of the list. Invariant
                // culture makes "." the decimal separator on any machine locale.
                foreach (Match p in Regex.Matches(rte.Groups[1].Value, "lat=\"([^\"]+)\" lon=\"([^\"]+)\">\\s*<type>(\\w+)</type>"))
                {
                    points.Add((double.Parse(p.Groups[1].Value, CultureInfo.InvariantCulture),
                        double.Parse(p.Groups[2].Value, CultureInfo.InvariantCulture), p.Groups[3].Value));
                }
                routes.Add(points);
            }
            return routes;
        }

        /// <summary>
        /// Straight-line distance between the two points' eastings and northings, so the result is
        /// in GmUtmPoint grid units.
        /// </summary>
        private static double Meters(double lat1, double lon1, double lat2, double lon2, out double bearing)
        {
            GmUtmPoint a = new GmUtmPoint(lat1, lon1), b = new GmUtmPoint(lat2, lon2);
            bearing = a.BearingInDegrees(b);
            return Math.Sqrt(Math.Pow(b.mEasting - a.mEasting, 2) + Math.Pow(b.mNorthing - a.mNorthing, 2));
        }

        [Fact]
        public void SimpleArrayRouteRunsFromStartToFirstLineEnd()
        {
            // 45 N 75 W (on the zone's central meridian, so grid and true north agree) to a point
            // about 137 m north-east.
            GmCoordinateConverter converter = new GmCoordinateConverter(GmCoordinateConverter.WGS84_GEO);
            GeoWaypoint start = new GeoWaypoint(45.0, -75.0, 0.0, "Name", "", converter);
            GeoWaypoint end = new GeoWaypoint(45.001, -74.999, 0.0, "Name", "", converter);
            // The checks below confirm that 20 is the spacing between lines, 25 the spacing
            // between marks and 2 the number of lines.
            var routes = Routes(GeoRoute.createSimpleArrayRoute(start, end, 20, 25, 2, false, false, "Latitude/Longitude"));

            Assert.Equal(2, routes.Count);
            var line1 = routes[0];
            Assert.Equal(("start", "end"), (line1[0].type, line1[^1].type));
            Assert.Equal(45.0, line1[0].lat, 8);
            Assert.Equal(-75.0, line1[0].lon, 8);
            Assert.Equal(45.001, line1[^1].lat, 7);
            Assert.Equal(-74.999, line1[^1].lon, 7);
            // For a length of about 137 m, (137 - 2.5) / 25 = 5.38, so five marks lie between
            // start and end.
            double length = Meters(45.0, -75.0, 45.001, -74.999, out double heading);
            // Marks every 25 m while more than 27.5 m remain.
            Assert.Equal((int)((length - 2.5) / 25), line1.Count - 2);
            Assert.Equal(25, Meters(line1[0].lat, line1[0].lon, line1[1].lat, line1[1].lon, out _), 1);
            // The second line starts 20 m to the right of the first.
            Assert.Equal(20, Meters(45.0, -75.0, routes[1][0].lat, routes[1][0].lon, out double side), 1);
            // The heading is north-east, so adding 90 stays below 360 and the bearing needs no
            // wrap.
            Assert.Equal(heading + 90, side, 1);
        }

        [Fact]
        public void XYArrayRouteAlternatesDirectionAndReadsBackAsCartesian()
        {
            string gpx = GeoRoute.createSimpleXYArrayRoute(new GmPointD(100, 200), new GmPointD(100, 300), 10, 10, 2,
                true, true, "Cartesian (X/Y)");
            var routes = Routes(gpx);

            // Y is written as lat and X as lon; the second line is 10 to the left (west) and reversed.
            Assert.Equal((200.0, 100.0), (routes[0][0].lat, routes[0][0].lon));
            Assert.Equal((300.0, 100.0), (routes[0][^1].lat, routes[0][^1].lon));
            Assert.Equal((300.0, 90.0), (routes[1][0].lat, routes[1][0].lon));
            Assert.Equal(290.0, routes[1][1].lat, 6);
            Assert.Equal((200.0, 90.0), (routes[1][^1].lat, routes[1][^1].lon));
            // A 100-unit line with marks every 10 gives 100 / 10 + 1 = 11 points, both ends
            // included.
            Assert.Equal(11, routes[1].Count);

            // The same text must also get through the ANTLR GPX grammar, not only the regex above.
            GpxParser parser = new GpxParser(new CommonTokenStream(new GpxLexer(
                CharStreams.fromStream(new MemoryStream(Encoding.UTF8.GetBytes(gpx))))));
            GpxDocumentListener listener = new GpxDocumentListener();
            new ParseTreeWalker().Walk(listener, parser.document());
            // 2 routes of 11 points give 22 route points.
            Assert.Equal((2, 22, true), (listener.CountRtes, listener.CountRtePts, listener.IsCartesian));
        }
    }
}
