/*
 * Counts the coordinate lines of a KML parse tree as an ANTLR tree walker visits it. A caller
 * walks a tree built by KmlParser with this listener, then reads CountCoordinates. Entering the
 * document rule resets the counter, so each walk that starts at a document root begins at zero.
 * The other callbacks are overridden with empty bodies and act only as hooks for per-rule
 * handling.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace com.pritarix.parsers.kml
{
    public class KmlParserStartRuleListener : KmlParserBaseListener
    {
        /// <summary>
        /// Running total kept across callbacks of one walk. It is zeroed only by EnterDocument or
        /// by the CountCoordinates setter.
        /// </summary>
        private int _countCoordinates = 0;

        /// <summary>
        /// Read this after the walk ends; during a walk it holds only the lines seen so far. The
        /// setter lets a caller clear or preset the total before walking a subtree that has no
        /// document node.
        /// </summary>
        public int CountCoordinates
        {
            get { return _countCoordinates; }
            set { _countCoordinates = value; }
        }

        /// <summary>
        /// Zeroing here stops counts from leaking between walks that each start at a document root.
        /// A walk that starts lower, for example at a placemarkElement, skips this reset and adds
        /// to the previous total.
        /// </summary>
        public override void EnterDocument([NotNull] KmlParser.DocumentContext context)
        {
            _countCoordinates = 0;
        }

		public override void ExitDocument([NotNull] KmlParser.DocumentContext context)
		{
        }

		public override void EnterProlog([NotNull] KmlParser.PrologContext context)
        {
        }
        public override void ExitProlog([NotNull] KmlParser.PrologContext context)
        {
        }
        public override void EnterContent([NotNull] KmlParser.ContentContext context)
        {
        }
        public override void ExitContent([NotNull] KmlParser.ContentContext context)
        {
        }
		public override void EnterDocumentElement([NotNull] KmlParser.DocumentElementContext context)
		{
        }

		public override void ExitDocumentElement([NotNull] KmlParser.DocumentElementContext context)
		{
        }
		public override void EnterPlacemarkElement([NotNull] KmlParser.PlacemarkElementContext context)
        {
        }

		public override void ExitPlacemarkElement([NotNull] KmlParser.PlacemarkElementContext context)
		{
        }

		public override void EnterLineStringElement([NotNull] KmlParser.LineStringElementContext context)
        {
        }

		public override void ExitLineStringElement([NotNull] KmlParser.LineStringElementContext context)
		{
        }

		public override void EnterCoordinatesElement([NotNull] KmlParser.CoordinatesElementContext context)
		{
		}

		public override void ExitCoordinatesElement([NotNull] KmlParser.CoordinatesElementContext context)
		{
		}
		/// <summary>
		/// Each coordinatesLine node adds one, whatever text it holds. Example: a document whose
		/// coordinates element has three lines yields EnterDocument setting 0, then three
		/// increments, so CountCoordinates is 3.
		/// </summary>
		public override void EnterCoordinatesLine([NotNull] KmlParser.CoordinatesLineContext context)
		{
            _countCoordinates++;
        }

		/// <summary>
		/// Nothing is done on exit; the count is taken only on entry, so each line is counted once.
		/// </summary>
		public override void ExitCoordinatesLine([NotNull] KmlParser.CoordinatesLineContext context)
		{
		}
		public override void EnterElement([NotNull] KmlParser.ElementContext context)
        {
        }
        public override void ExitElement([NotNull] KmlParser.ElementContext context)
        {
        }
        public override void EnterReference([NotNull] KmlParser.ReferenceContext context)
        {
        }
        public override void ExitReference([NotNull] KmlParser.ReferenceContext context)
        {
        }
        public override void EnterAttribute([NotNull] KmlParser.AttributeContext context)
        {
        }
        public override void ExitAttribute([NotNull] KmlParser.AttributeContext context)
        {
        }
        public override void EnterNameParsed([NotNull] KmlParser.NameParsedContext context)
        {
        }
        public override void ExitNameParsed([NotNull] KmlParser.NameParsedContext context)
        {
        }
        public override void EnterStringParsed([NotNull] KmlParser.StringParsedContext context)
        {
        }
        public override void ExitStringParsed([NotNull] KmlParser.StringParsedContext context)
        {
        }
        public override void EnterChardata([NotNull] KmlParser.ChardataContext context)
        {
        }
        public override void ExitChardata([NotNull] KmlParser.ChardataContext context)
        {
        }
        /// <summary>
        /// These empty overrides keep the base class's no-op behaviour. Code added to any of them
        /// runs for every matching node, so the count in EnterCoordinatesLine does not depend on
        /// them.
        /// </summary>
        public override void EnterMisc([NotNull] KmlParser.MiscContext context)
        {
        }
        public override void ExitMisc([NotNull] KmlParser.MiscContext context)
        {
        }

        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public override void EnterEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public override void ExitEveryRule([NotNull] ParserRuleContext context) { }

        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public override void VisitTerminal([NotNull] ITerminalNode node) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public override void VisitErrorNode([NotNull] IErrorNode node) { }
    }
}
