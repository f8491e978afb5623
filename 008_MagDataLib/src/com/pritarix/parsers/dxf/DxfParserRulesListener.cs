// Listener interface for DxfParserRules, in the form ANTLR generates for the base listener beside it.
namespace com.pritarix.parsers.dxf {
using Antlr4.Runtime.Misc;
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;

/// <summary>
/// Every parser rule has an Enter and an Exit method, and adding a grammar rule adds a pair here
/// that each implementer must supply. IParseTreeListener also requires VisitTerminal,
/// VisitErrorNode, EnterEveryRule and ExitEveryRule.
/// </summary>
[System.CLSCompliant(false)]
public interface IDxfParserRulesListener : IParseTreeListener {
	/// <summary>
	/// ParseTreeWalker calls Enter before a rule's children are walked and Exit after them, so
	/// state opened on Enter can be closed on the matching Exit.
	/// </summary>
	void EnterR([NotNull] DxfParserRules.RContext context);
	void ExitR([NotNull] DxfParserRules.RContext context);
	/// <summary>
	/// The walker passes the context of the node being visited, so the argument is never null, as
	/// NotNull marks.
	/// </summary>
	void EnterPolyline([NotNull] DxfParserRules.PolylineContext context);
	void ExitPolyline([NotNull] DxfParserRules.PolylineContext context);
	void EnterAnyProp([NotNull] DxfParserRules.AnyPropContext context);
	void ExitAnyProp([NotNull] DxfParserRules.AnyPropContext context);
	void EnterVertex([NotNull] DxfParserRules.VertexContext context);
	void ExitVertex([NotNull] DxfParserRules.VertexContext context);
	void EnterFloatProp([NotNull] DxfParserRules.FloatPropContext context);
	void ExitFloatProp([NotNull] DxfParserRules.FloatPropContext context);
	void EnterIntegerProp([NotNull] DxfParserRules.IntegerPropContext context);
	void ExitIntegerProp([NotNull] DxfParserRules.IntegerPropContext context);
	void EnterObjectProp([NotNull] DxfParserRules.ObjectPropContext context);
	void ExitObjectProp([NotNull] DxfParserRules.ObjectPropContext context);
	void EnterIdProp([NotNull] DxfParserRules.IdPropContext context);
	void ExitIdProp([NotNull] DxfParserRules.IdPropContext context);
	void EnterEofProp([NotNull] DxfParserRules.EofPropContext context);
	void ExitEofProp([NotNull] DxfParserRules.EofPropContext context);
	void EnterAttributeProp([NotNull] DxfParserRules.AttributePropContext context);
	void ExitAttributeProp([NotNull] DxfParserRules.AttributePropContext context);
	void EnterLineProp([NotNull] DxfParserRules.LinePropContext context);
	void ExitLineProp([NotNull] DxfParserRules.LinePropContext context);
	void EnterPolylineStart([NotNull] DxfParserRules.PolylineStartContext context);
	void ExitPolylineStart([NotNull] DxfParserRules.PolylineStartContext context);
	void EnterVertexStart([NotNull] DxfParserRules.VertexStartContext context);
	void ExitVertexStart([NotNull] DxfParserRules.VertexStartContext context);
	void EnterSequenceEnd([NotNull] DxfParserRules.SequenceEndContext context);
	void ExitSequenceEnd([NotNull] DxfParserRules.SequenceEndContext context);
	void EnterIntegerLine([NotNull] DxfParserRules.IntegerLineContext context);
	void ExitIntegerLine([NotNull] DxfParserRules.IntegerLineContext context);
	void EnterFloatLine([NotNull] DxfParserRules.FloatLineContext context);
	void ExitFloatLine([NotNull] DxfParserRules.FloatLineContext context);
	void EnterIdLine([NotNull] DxfParserRules.IdLineContext context);
	void ExitIdLine([NotNull] DxfParserRules.IdLineContext context);
	void EnterAttributeLine([NotNull] DxfParserRules.AttributeLineContext context);
	void ExitAttributeLine([NotNull] DxfParserRules.AttributeLineContext context);
	void EnterAnyOtherLine([NotNull] DxfParserRules.AnyOtherLineContext context);
	void ExitAnyOtherLine([NotNull] DxfParserRules.AnyOtherLineContext context);
	void EnterEofTag([NotNull] DxfParserRules.EofTagContext context);
	void ExitEofTag([NotNull] DxfParserRules.EofTagContext context);
}
} // namespace com.pritarix.parsers.dxf
