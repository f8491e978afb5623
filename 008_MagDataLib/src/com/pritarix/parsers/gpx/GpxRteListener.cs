/*
 * Counts route points in a GPX parse tree. Each time a route point element is entered, a
 * point-level listener walks that element's subtree before the count goes up.
 */
namespace com.pritarix.parsers.gpx
{
    public class GpxRteListener : GpxParserBaseListener
    {
        #region Private Variables
       
        private int _countRtePts;   // Number of rtepts found by EnterRtePtElement

        #endregion

        #region Public Properties

        public int CountRtePts
        {
            get { return _countRtePts; }
            set { _countRtePts = value; }
        }

        #endregion

        /// <summary>
        /// A new point listener and walker are created for every route point, so coordinates read
        /// from one point never carry over into the next.
        /// </summary>
        public override void EnterRtePtElement([Antlr4.Runtime.Misc.NotNullAttribute] GpxParser.RtePtElementContext context)
        {
            var pGpxRtePtElement = context;

            GpxRtePtListener gRtePtListener = new GpxRtePtListener();

            Antlr4.Runtime.Tree.ParseTreeWalker oPTW = new Antlr4.Runtime.Tree.ParseTreeWalker();

            //  Walking the parse tree - only rte/rtePt elements;
            oPTW.Walk(gRtePtListener, pGpxRtePtElement);

            _countRtePts++; 
        } // EnterRtePtElement
    }
}
