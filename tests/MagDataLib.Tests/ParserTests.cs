using System.IO;
using System.Text;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using com.pritarix.parsers.dxf;
using com.pritarix.parsers.gpx;
using com.pritarix.parsers.kml;
using Xunit;

namespace MagDataLib.Tests
{
    // Route files are parsed and counted as SurveySettingsPage.Browse does.
    public class ParserTests
    {
        private static ICharStream Input(string text)
        {
            // The parsers read UTF-8 bytes, the way a route file is read from disk.
            return CharStreams.fromStream(new MemoryStream(Encoding.UTF8.GetBytes(text)));
        }

        [Fact]
        public void KmlCoordinatesAreCounted()
        {
            // The declaration, an entity, a comment and newlines inside coordinates must all parse
            // without error.
            string kml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<kml xmlns=\"http://www.opengis.net/kml/2.2\">" +
                "<Document><name>A &amp; B</name><!-- route -->\n<Placemark><LineString><tessellate>1</tessellate>" +
                "<coordinates>\n -75.1,45.2,0 -75.2,45.3,0\n -75.3,45.4,10.5\n</coordinates></LineString></Placemark></Document></kml>\n";
            int Count(string text)
            {
                KmlParser parser = new KmlParser(new CommonTokenStream(new KmlLexer(Input(text))));
                KmlParserStartRuleListener listener = new KmlParserStartRuleListener();
                new ParseTreeWalker().Walk(listener, parser.document());
                Assert.Equal(0, parser.NumberOfSyntaxErrors);
                return listener.CountCoordinates;
            }

            // Tuples are separated by any whitespace, newlines included.
            Assert.Equal(3, Count(kml));
            // altitude is optional in KML
            Assert.Equal(2, Count("<kml><Document><Placemark><LineString><coordinates>-75.1,45.2 -75.2,45.3</coordinates></LineString></Placemark></Document></kml>"));
        }

        [Fact]
        public void GpxRoutesAndPointsAreCounted()
        {
            // The Cartesian marker is the text of an element under <extensions>. The two routes
            // hold 3 + 2 points.
            string gpx = "<?xml version=\"1.0\"?>\n<gpx version=\"1.1\" creator=\"x\">\n" +
                " <extensions><class>Cartesian (X/Y)</class></extensions>\n" +
                " <rte><name>1</name><rtept lat=\"45.5\" lon=\"-75.25\"><ele>3</ele></rtept><rtept lat=\"45.6\" lon=\"-75.2\"/>" +
                "<rtept lat=\"45.7\" lon=\"-75.1\"/></rte>\n <rte><rtept lat=\"1\" lon=\"2\"/><rtept lat=\"3\" lon=\"4\"/></rte>\n</gpx>";
            GpxParser parser = new GpxParser(new CommonTokenStream(new GpxLexer(Input(gpx))));
            GpxDocumentListener listener = new GpxDocumentListener();
            new ParseTreeWalker().Walk(listener, parser.document());

            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            Assert.Equal(2, listener.CountRtes);
            Assert.Equal(5, listener.CountRtePts);
            // Set from the <extensions> text, not from any coordinate.
            Assert.True(listener.IsCartesian);
        }

        [Fact]
        public void GpxRoutePointGivesLatitudeAndLongitude()
        {
            // Single-quoted attributes, with lon before lat, must also be read.
            GpxParser parser = new GpxParser(new CommonTokenStream(new GpxLexer(Input("<gpx><rtept lon='-75.25' lat=\"45.5\"/></gpx>"))));
            GpxRtePtListener listener = new GpxRtePtListener();
            new ParseTreeWalker().Walk(listener, parser.document());

            Assert.Equal(45.5, listener.Latitude);
            Assert.Equal(-75.25, listener.Longitude);
        }

        [Fact]
        public void DxfPolylinesAndVerticesAreCounted()
        {
            // Handles such as 2A and layer names with spaces are lines of any text; the group code 0
            // before EOF closes the drawing.
            string vertex = "  0\nVERTEX\n  5\n2B\n  8\nMy Layer\n 10\n1.5\n 20\n-2.25\n";
            // Group code 66 with 1 announces the VERTEX entities that follow, up to SEQEND.
            string polyline = "  0\nPOLYLINE\n  5\n2A\n  8\n0\n 66\n     1\n";
            string dxf = "  0\nSECTION\n  2\nHEADER\n  9\n$ACADVER\n  1\nAC1009\n  0\nENDSEC\n  0\nSECTION\n  2\nENTITIES\n" +
                polyline + vertex + vertex + "  0\nSEQEND\n" + polyline + vertex + vertex + vertex + "  0\nSEQEND\n  8\n0\n" +
                "  0\nENDSEC\n  0\nEOF\n";
            DxfParserRules parser = new DxfParserRules(new CommonTokenStream(new DxfLexerRules(Input(dxf))));
            DxfParserPritarixStartRuleListener listener = new DxfParserPritarixStartRuleListener();
            // r is the drawing's start rule.
            new ParseTreeWalker().Walk(listener, parser.r());

            Assert.Equal(0, parser.NumberOfSyntaxErrors);
            Assert.Equal(2, listener.CountPolylines);
            Assert.Equal(5, listener.CountVertices);
        }
    }
}
