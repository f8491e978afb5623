/*
 * Collects latitude and longitude for one route point. Each attribute subtree is walked with its
 * own attribute listener, and the parsed value is copied into the property that matches the flag
 * it set.
 */
namespace com.pritarix.parsers.gpx
{
    public class GpxRtePtListener : GpxParserBaseListener
    {
        #region Private Variables

        private double longitude, latitude;

        #endregion

        #region Public Properties
        public double Longitude
        {
            get { return longitude; } set { longitude = value; }
        }
        public double Latitude
        {
            get { return latitude; } set { latitude = value; }
        }
        #endregion

        public override void EnterAttribute([Antlr4.Runtime.Misc.NotNullAttribute] GpxParser.AttributeContext context)
        {
            var pGpxAttributeElement = context;

            GpxRtePtAttributeListener gRtePtAttributeListener = new GpxRtePtAttributeListener();

            Antlr4.Runtime.Tree.ParseTreeWalker oPTW = new Antlr4.Runtime.Tree.ParseTreeWalker();

            //  Walking the parse tree - only rte/rtePt element's attribute's;
            oPTW.Walk(gRtePtAttributeListener, pGpxAttributeElement);

            // Only lat and lon attributes change a property. A point without one keeps that
            // coordinate at its default of 0, and a repeated attribute overwrites the earlier
            // value.
            if (gRtePtAttributeListener.IsLat)
            {
                Latitude = gRtePtAttributeListener.DValue;
            }
            else if (gRtePtAttributeListener.IsLon)
            {
                Longitude = gRtePtAttributeListener.DValue;
            }

        } // EnterAttribute
    }
}
