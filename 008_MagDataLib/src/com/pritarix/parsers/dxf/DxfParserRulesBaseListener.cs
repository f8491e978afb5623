using System;
using System.Diagnostics;
using System.Collections.Generic;
using sdd = System.Diagnostics.Debug;
using Interlocked = System.Threading.Interlocked;
using Strings = System.String;
using Convert = System.Convert;
using IEnumerable = System.Collections.IEnumerable;
using IEnumerator = System.Collections.IEnumerator;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Atn;
using ITokenStream = Antlr4.Runtime.ITokenStream;
using DecisionInfo = Antlr4.Runtime.Atn.DecisionInfo;
using DFA = Antlr4.Runtime.Dfa.DFA;

namespace com.pritarix.parsers.dxf {
using IParseTreeListener = Antlr4.Runtime.Tree.IParseTreeListener;
using IToken = Antlr4.Runtime.IToken;
using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;

/// &lt;summary&gt;
/// This class provides an empty implementation of &lt;see cref="IDxfParserRulesListener"/&gt;,
/// which can be extended to create a listener which only needs to handle a subset
/// of the available methods.
/// &lt;/summary&gt;
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.Diagnostics.DebuggerNonUserCode]
[System.CLSCompliant(false)]
public partial class DxfParserRulesBaseListener : IDxfParserRulesListener {
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.r"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterR([NotNull] DxfParserRules.RContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.r"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitR([NotNull] DxfParserRules.RContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.polyline"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterPolyline([NotNull] DxfParserRules.PolylineContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.polyline"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitPolyline([NotNull] DxfParserRules.PolylineContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.anyProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterAnyProp([NotNull] DxfParserRules.AnyPropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.anyProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitAnyProp([NotNull] DxfParserRules.AnyPropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.vertex"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterVertex([NotNull] DxfParserRules.VertexContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.vertex"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitVertex([NotNull] DxfParserRules.VertexContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.floatProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterFloatProp([NotNull] DxfParserRules.FloatPropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.floatProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitFloatProp([NotNull] DxfParserRules.FloatPropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.integerProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterIntegerProp([NotNull] DxfParserRules.IntegerPropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.integerProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitIntegerProp([NotNull] DxfParserRules.IntegerPropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.objectProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterObjectProp([NotNull] DxfParserRules.ObjectPropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.objectProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitObjectProp([NotNull] DxfParserRules.ObjectPropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.idProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterIdProp([NotNull] DxfParserRules.IdPropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.idProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitIdProp([NotNull] DxfParserRules.IdPropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.eofProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterEofProp([NotNull] DxfParserRules.EofPropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.eofProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitEofProp([NotNull] DxfParserRules.EofPropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.attributeProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterAttributeProp([NotNull] DxfParserRules.AttributePropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.attributeProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitAttributeProp([NotNull] DxfParserRules.AttributePropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.lineProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterLineProp([NotNull] DxfParserRules.LinePropContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.lineProp"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitLineProp([NotNull] DxfParserRules.LinePropContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.polylineStart"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterPolylineStart([NotNull] DxfParserRules.PolylineStartContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.polylineStart"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitPolylineStart([NotNull] DxfParserRules.PolylineStartContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.vertexStart"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterVertexStart([NotNull] DxfParserRules.VertexStartContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.vertexStart"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitVertexStart([NotNull] DxfParserRules.VertexStartContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.sequenceEnd"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterSequenceEnd([NotNull] DxfParserRules.SequenceEndContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.sequenceEnd"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitSequenceEnd([NotNull] DxfParserRules.SequenceEndContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.integerLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterIntegerLine([NotNull] DxfParserRules.IntegerLineContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.integerLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitIntegerLine([NotNull] DxfParserRules.IntegerLineContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.floatLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterFloatLine([NotNull] DxfParserRules.FloatLineContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.floatLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitFloatLine([NotNull] DxfParserRules.FloatLineContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.idLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterIdLine([NotNull] DxfParserRules.IdLineContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.idLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitIdLine([NotNull] DxfParserRules.IdLineContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.attributeLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterAttributeLine([NotNull] DxfParserRules.AttributeLineContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.attributeLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitAttributeLine([NotNull] DxfParserRules.AttributeLineContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.anyOtherLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterAnyOtherLine([NotNull] DxfParserRules.AnyOtherLineContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.anyOtherLine"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitAnyOtherLine([NotNull] DxfParserRules.AnyOtherLineContext context) { }
	/// &lt;summary&gt;
	/// Enter a parse tree produced by &lt;see cref="DxfParserRules.eofTag"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void EnterEofTag([NotNull] DxfParserRules.EofTagContext context) { }
	/// &lt;summary&gt;
	/// Exit a parse tree produced by &lt;see cref="DxfParserRules.eofTag"/&gt;.
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	/// &lt;/summary&gt;
	/// &lt;param name="context"&gt;The parse tree.&lt;/param&gt;
	public virtual void ExitEofTag([NotNull] DxfParserRules.EofTagContext context) { }

	/// &lt;inheritdoc/&gt;
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
	/// &lt;inheritdoc/&gt;
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
	/// &lt;inheritdoc/&gt;
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	public virtual void VisitTerminal([NotNull] Antlr4.Runtime.Tree.ITerminalNode node) { }
	/// &lt;inheritdoc/&gt;
	/// &lt;para&gt;The default implementation does nothing.&lt;/para&gt;
	public virtual void VisitErrorNode([NotNull] Antlr4.Runtime.Tree.IErrorNode node) { }
}
} // namespace com.pritarix.parsers.dxf
