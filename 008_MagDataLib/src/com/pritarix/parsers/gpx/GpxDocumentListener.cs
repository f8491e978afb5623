using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;


namespace com.pritarix.parsers.gpx
{
    /// <summary>
    /// Totals routes and route points in a GPX document, and records whether extension data
    /// declares Cartesian coordinates.
    /// </summary>
    public class GpxDocumentListener : GpxParserBaseListener
    {
        private int _countRtes = 0;
        private int _countRtePts = 0;
        private bool mIsCartesian = false;

        public int CountRtes
        {
            get { return _countRtes; }
            set { _countRtes = value; }
        }

        public int CountRtePts
        {
            get { return _countRtePts; }
            set { _countRtePts = value; }
        }
        public bool IsCartesian
        {
            get { return mIsCartesian; }
        }

        // This is where the real work takes place. You can use these
        // methods to set/reset internal variables etc. when parsing sections
        // of the document
        //
        // 1. Declare an instance of the listener you want to call
        // 2. Declare an instance of the parse tree you want to process
        // 3. Call walk to do the work
        // 4. Pull the values you need out of the parser listener
        public override void EnterRteElement([NotNull] GpxParser.RteElementContext context)
        {

            // A separate walk is run over just this route's subtree, so route points are counted
            // per route and then added to the document total. For example, routes with 3 and 5
            // points give CountRtePts 8 and CountRtes 2.
            IParseTree tree2 = context;
            GpxRteListener listener2 = new GpxRteListener();
            new Antlr4.Runtime.Tree.ParseTreeWalker().Walk(listener2, tree2);

            _countRtePts += listener2.CountRtePts;
            CountRtes++;
        }

        public override void EnterExtensionsElement([NotNull] GpxParser.ExtensionsElementContext context)
        {

            // Any extensions element with the marker sets the flag. A later element
            // without the marker leaves an earlier true in place.
            IParseTree tree2 = context;
            GpxExtensionListener listener2 = new GpxExtensionListener();
            new Antlr4.Runtime.Tree.ParseTreeWalker().Walk(listener2, tree2);
            this.mIsCartesian = this.mIsCartesian || listener2.mIsCartesian;

        }

    }

    public class GpxExtensionListener : GpxParserBaseListener
    {
        public bool mIsCartesian = false;
        public GpxExtensionListener()
        {

        }

        /// <summary>
        /// The match is on the exact, case-sensitive text "Cartesian (X/Y)". Once any content node
        /// contains it, the flag stays true for this listener.
        /// </summary>
        public override void EnterContent([NotNull] GpxParser.ContentContext context)
        {
            if (context.GetText().Contains("Cartesian (X/Y)"))
            {
                this.mIsCartesian = true;
            }
        }
    }
}
