/*
 * Counts polylines and their vertices in a DXF parse tree. When the start-rule listener enters a
 * polyline, it walks that polyline's subtree with a fresh vertex-counting listener and adds the
 * result to its running vertex total.
 */
namespace com.pritarix.parsers.dxf
{
    public class DxfParserPritarixPolylineListener : DxfParserRulesBaseListener 
    {
        private int _countVertices;
        public int CountVertices { get => _countVertices; set => _countVertices = value; }

        public override void EnterVertex([Antlr4.Runtime.Misc.NotNullAttribute] DxfParserRules.VertexContext context)
        {
            _countVertices++;
        }
    }

    public class DxfParserPritarixStartRuleListener : DxfParserRulesBaseListener
    {
        private int _countPolylines;
        private int _countVertices;

        public int CountPolylines { get => _countPolylines; set => _countPolylines = value; }
        public int CountVertices { get => _countVertices; set => _countVertices = value; }
        
        /// <summary>
        /// Vertices are counted only through this inner walk, because this listener has no vertex
        /// handler of its own. Each inner listener starts at zero, so polylines with 3 and 4
        /// vertices give CountVertices 7 and CountPolylines 2.
        /// </summary>
        public override void EnterPolyline([Antlr4.Runtime.Misc.NotNullAttribute] DxfParserRules.PolylineContext context)
        {
            var pDxfPolylineContext = context;

            DxfParserPritarixPolylineListener dxfPolylineListener = new DxfParserPritarixPolylineListener();

            Antlr4.Runtime.Tree.ParseTreeWalker oPTW = new Antlr4.Runtime.Tree.ParseTreeWalker();

            oPTW.Walk(dxfPolylineListener, pDxfPolylineContext); // Walking the parse tree going DOWN

            _countVertices += dxfPolylineListener.CountVertices;

            CountPolylines++;
        }
    }
}
