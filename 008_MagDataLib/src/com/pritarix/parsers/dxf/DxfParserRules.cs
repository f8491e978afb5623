using System;
using System.IO;
using System.Diagnostics;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using DFA = Antlr4.Runtime.Dfa.DFA;

using Antlr4.Runtime.Tree;
using ITokenStream = Antlr4.Runtime.ITokenStream;
using DataStream = Antlr4.Runtime.AntlrInputStream;



#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414

using System.CodeDom.Compiler;

namespace com.pritarix.parsers.dxf {
[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.13.1")]
[System.CLSCompliant(false)]
public class DxfParserRules : Parser
{
  protected static DFA[] decisionToDFA;
  protected static PredictionContextCache sharedContextCache = new PredictionContextCache();
  public const int
    ZeroLine = 1, WS = 2, EOFThing = 3, NL = 4, Integer = 5, Polyline = 6, 
    Vertex = 7, Seqend = 8, Float = 9, ID = 10, ATTRIBUTE = 11, DASHCHAR = 12, 
    NOT_NL = 13;
  public const int
    RULE_r = 0, RULE_polyline = 1, RULE_anyProp = 2, RULE_vertex = 3, RULE_floatProp = 4, 
    RULE_integerProp = 5, RULE_objectProp = 6, RULE_idProp = 7, RULE_eofProp = 8, 
    RULE_attributeProp = 9, RULE_lineProp = 10, RULE_polylineStart = 11, 
    RULE_vertexStart = 12, RULE_sequenceEnd = 13, RULE_integerLine = 14, 
    RULE_floatLine = 15, RULE_idLine = 16, RULE_attributeLine = 17, RULE_anyOtherLine = 18, 
    RULE_eofTag = 19;
  public static readonly string[] ruleNames = {
    "r", "polyline", "anyProp", "vertex", "floatProp", "integerProp", "objectProp", 
    "idProp", "eofProp", "attributeProp", "lineProp", "polylineStart", "vertexStart", 
    "sequenceEnd", "integerLine", "floatLine", "idLine", "attributeLine", 
    "anyOtherLine", "eofTag"
  };

  private static readonly string[] _LiteralNames = {
    null, null, null, "'EOF'", null, null, "'POLYLINE'", "'VERTEX'", "'SEQEND'"
  };
  private static readonly string[] _SymbolicNames = {
    null, "ZeroLine", "WS", "EOFThing", "NL", "Integer", "Polyline", "Vertex", 
    "Seqend", "Float", "ID", "ATTRIBUTE", "DASHCHAR", "NOT_NL"
  };
  public static readonly IVocabulary DefaultVocabulary = new Vocabulary(_LiteralNames, _SymbolicNames);

  [NotNull]
  public override IVocabulary Vocabulary
  {
    get
    {
      return DefaultVocabulary;
    }
  }

  public override string GrammarFileName { get { return "DxfParserRules.g4"; } }

  public override string[] RuleNames { get { return ruleNames; } }

  public override int[] SerializedAtn { get { return _serializedATN; } }

  private static int[] _serializedATN = {
    4,1,13,223,2,0,7,0,2,1,7,1,2,2,7,2,2,3,7,3,2,4,7,4,2,5,7,5,2,6,7,6,2,
    7,7,7,2,8,7,8,2,9,7,9,2,10,7,10,2,11,7,11,2,12,7,12,2,13,7,13,2,14,7,
    14,2,15,7,15,2,16,7,16,2,17,7,17,2,18,7,18,2,19,7,19,1,0,1,0,4,0,43,8,
    0,11,0,12,0,44,1,0,1,0,1,1,1,1,1,1,4,1,52,8,1,11,1,12,1,53,1,1,1,1,1,
    2,1,2,1,2,1,2,1,2,1,2,1,2,3,2,65,8,2,1,3,1,3,4,3,69,8,3,11,3,12,3,70,
    1,4,1,4,1,4,1,5,1,5,1,5,1,5,1,5,1,5,3,5,82,8,5,1,6,1,6,1,6,1,7,1,7,1,
    7,1,8,1,8,1,8,1,9,1,9,1,9,1,10,1,10,1,10,1,11,1,11,5,11,101,8,11,10,
    11,12,11,104,9,11,1,11,1,11,5,11,108,8,11,10,11,12,11,111,9,11,1,11,1,
    11,1,12,1,12,5,12,117,8,12,10,12,12,12,120,9,12,1,12,1,12,5,12,124,8,
    12,10,12,12,12,127,9,12,1,12,1,12,1,13,1,13,5,13,133,8,13,10,13,12,13,
    136,9,13,1,13,1,13,5,13,140,8,13,10,13,12,13,143,9,13,1,13,1,13,1,14,
    5,14,148,8,14,10,14,12,14,151,9,14,1,14,1,14,5,14,155,8,14,10,14,12,14,
    158,9,14,1,14,1,14,1,15,5,15,163,8,15,10,15,12,15,166,9,15,1,15,1,15,
    5,15,170,8,15,10,15,12,15,173,9,15,1,15,1,15,1,16,5,16,178,8,16,10,16,
    12,16,181,9,16,1,16,1,16,5,16,185,8,16,10,16,12,16,188,9,16,1,16,1,16,
    1,17,5,17,193,8,17,10,17,12,17,196,9,17,1,17,1,17,5,17,200,8,17,10,17,
    12,17,203,9,17,1,17,1,17,1,18,5,18,208,8,18,10,18,12,18,211,9,18,1,18,
    1,18,1,19,5,19,216,8,19,10,19,12,19,219,9,19,1,19,1,19,1,19,0,0,20,0,
    2,4,6,8,10,12,14,16,18,20,22,24,26,28,30,32,34,36,38,0,1,3,0,2,2,5,5,
    9,13,230,0,42,1,0,0,0,2,48,1,0,0,0,4,64,1,0,0,0,6,66,1,0,0,0,8,72,1,0,
    0,0,10,81,1,0,0,0,12,83,1,0,0,0,14,86,1,0,0,0,16,89,1,0,0,0,18,92,1,0,
    0,0,20,95,1,0,0,0,22,98,1,0,0,0,24,114,1,0,0,0,26,130,1,0,0,0,28,149,
    1,0,0,0,30,164,1,0,0,0,32,179,1,0,0,0,34,194,1,0,0,0,36,209,1,0,0,0,38,
    217,1,0,0,0,40,43,3,2,1,0,41,43,3,4,2,0,42,40,1,0,0,0,42,41,1,0,0,0,43,
    44,1,0,0,0,44,42,1,0,0,0,44,45,1,0,0,0,45,46,1,0,0,0,46,47,3,16,8,0,47,
    1,1,0,0,0,48,51,3,22,11,0,49,52,3,6,3,0,50,52,3,4,2,0,51,49,1,0,0,0,51,
    50,1,0,0,0,52,53,1,0,0,0,53,51,1,0,0,0,53,54,1,0,0,0,54,55,1,0,0,0,55,
    56,3,26,13,0,56,3,1,0,0,0,57,65,3,8,4,0,58,65,3,10,5,0,59,65,3,14,7,0,
    60,65,3,12,6,0,61,65,3,18,9,0,62,65,3,20,10,0,63,65,3,26,13,0,64,57,
    1,0,0,0,64,58,1,0,0,0,64,59,1,0,0,0,64,60,1,0,0,0,64,61,1,0,0,0,64,62,
    1,0,0,0,64,63,1,0,0,0,65,5,1,0,0,0,66,68,3,24,12,0,67,69,3,4,2,0,68,67,
    1,0,0,0,69,70,1,0,0,0,70,68,1,0,0,0,70,71,1,0,0,0,71,7,1,0,0,0,72,73,
    3,28,14,0,73,74,3,30,15,0,74,9,1,0,0,0,75,76,3,28,14,0,76,77,3,28,14,
    0,77,82,1,0,0,0,78,79,3,28,14,0,79,80,5,1,0,0,80,82,1,0,0,0,81,75,1,0,
    0,0,81,78,1,0,0,0,82,11,1,0,0,0,83,84,5,1,0,0,84,85,3,32,16,0,85,13,1,
    0,0,0,86,87,3,28,14,0,87,88,3,32,16,0,88,15,1,0,0,0,89,90,3,28,14,0,90,
    91,3,38,19,0,91,17,1,0,0,0,92,93,3,28,14,0,93,94,3,34,17,0,94,19,1,0,
    0,0,95,96,3,28,14,0,96,97,3,36,18,0,97,21,1,0,0,0,98,102,5,1,0,0,99,101,
    5,2,0,0,100,99,1,0,0,0,101,104,1,0,0,0,102,100,1,0,0,0,102,103,1,0,0,
    0,103,105,1,0,0,0,104,102,1,0,0,0,105,109,5,6,0,0,106,108,5,2,0,0,107,
    106,1,0,0,0,108,111,1,0,0,0,109,107,1,0,0,0,109,110,1,0,0,0,110,112,1,
    0,0,0,111,109,1,0,0,0,112,113,5,4,0,0,113,23,1,0,0,0,114,118,5,1,0,0,
    115,117,5,2,0,0,116,115,1,0,0,0,117,120,1,0,0,0,118,116,1,0,0,0,118,119,
    1,0,0,0,119,121,1,0,0,0,120,118,1,0,0,0,121,125,5,7,0,0,122,124,5,2,0,
    0,123,122,1,0,0,0,124,127,1,0,0,0,125,123,1,0,0,0,125,126,1,0,0,0,126,
    128,1,0,0,0,127,125,1,0,0,0,128,129,5,4,0,0,129,25,1,0,0,0,130,134,5,
    1,0,0,131,133,5,2,0,0,132,131,1,0,0,0,133,136,1,0,0,0,134,132,1,0,0,0,
    134,135,1,0,0,0,135,137,1,0,0,0,136,134,1,0,0,0,137,141,5,8,0,0,138,140,
    5,2,0,0,139,138,1,0,0,0,140,143,1,0,0,0,141,139,1,0,0,0,141,142,1,0,0,
    0,142,144,1,0,0,0,143,141,1,0,0,0,144,145,5,4,0,0,145,27,1,0,0,0,146,
    148,5,2,0,0,147,146,1,0,0,0,148,151,1,0,0,0,149,147,1,0,0,0,149,150,1,
    0,0,0,150,152,1,0,0,0,151,149,1,0,0,0,152,156,5,5,0,0,153,155,5,2,0,0,
    154,153,1,0,0,0,155,158,1,0,0,0,156,154,1,0,0,0,156,157,1,0,0,0,157,159,
    1,0,0,0,158,156,1,0,0,0,159,160,5,4,0,0,160,29,1,0,0,0,161,163,5,2,0,
    0,162,161,1,0,0,0,163,166,1,0,0,0,164,162,1,0,0,0,164,165,1,0,0,0,165,
    167,1,0,0,0,166,164,1,0,0,0,167,171,5,9,0,0,168,170,5,2,0,0,169,168,1,
    0,0,0,170,173,1,0,0,0,171,169,1,0,0,0,171,172,1,0,0,0,172,174,1,0,0,0,
    173,171,1,0,0,0,174,175,5,4,0,0,175,31,1,0,0,0,176,178,5,2,0,0,177,176,
    1,0,0,0,178,181,1,0,0,0,179,177,1,0,0,0,179,180,1,0,0,0,180,182,1,0,0,
    0,181,179,1,0,0,0,182,186,5,10,0,0,183,185,5,2,0,0,184,183,1,0,0,0,185,
    188,1,0,0,0,186,184,1,0,0,0,186,187,1,0,0,0,187,189,1,0,0,0,188,186,1,
    0,0,0,189,190,5,4,0,0,190,33,1,0,0,0,191,193,5,2,0,0,192,191,1,0,0,0,
    193,196,1,0,0,0,194,192,1,0,0,0,194,195,1,0,0,0,195,197,1,0,0,0,196,194,
    1,0,0,0,197,201,5,11,0,0,198,200,5,2,0,0,199,198,1,0,0,0,200,203,1,0,
    0,0,201,199,1,0,0,0,201,202,1,0,0,0,202,204,1,0,0,0,203,201,1,0,0,0,204,
    205,5,4,0,0,205,35,1,0,0,0,206,208,7,0,0,0,207,206,1,0,0,0,208,211,1,
    0,0,0,209,207,1,0,0,0,209,210,1,0,0,0,210,212,1,0,0,0,211,209,1,0,0,0,
    212,213,5,4,0,0,213,37,1,0,0,0,214,216,5,2,0,0,215,214,1,0,0,0,216,219,
    1,0,0,0,217,215,1,0,0,0,217,218,1,0,0,0,218,220,1,0,0,0,219,217,1,0,0,
    0,220,221,5,3,0,0,221,39,1,0,0,0,23,42,44,51,53,64,70,81,102,109,118,
    125,134,141,149,156,164,171,179,186,194,201,209,217
  };

  public static readonly ATN _ATN =
    new ATNDeserializer().Deserialize(_serializedATN);


  static DxfParserRules() {
    decisionToDFA = new DFA[_ATN.NumberOfDecisions];
    for (int i = 0; i < _ATN.NumberOfDecisions; i++) {
      decisionToDFA[i] = new DFA(_ATN.GetDecisionState(i), i);
    }
  }

		public DxfParserRules(ITokenStream input) : this(input, Console.Out, Console.Error) { }

		public DxfParserRules(ITokenStream input, TextWriter output, TextWriter errorOutput)
		: base(input, output, errorOutput)
	{
		Interpreter = new ParserATNSimulator(this, _ATN, decisionToDFA, sharedContextCache);
	}

  public class RContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public EofPropContext eofProp() {
      return GetRuleContext<EofPropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public PolylineContext[] polyline() {
      return GetRuleContexts<PolylineContext>();
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public PolylineContext polyline(int i) {
      return GetRuleContext<PolylineContext>(i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyPropContext[] anyProp() {
      return GetRuleContexts<AnyPropContext>();
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyPropContext anyProp(int i) {
      return GetRuleContext<AnyPropContext>(i);
    }
    public RContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_r; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterR(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitR(this);
    }
  }

  [RuleVersion(0)]
  public RContext r() {
    RContext _localctx = new RContext(Context, State);
    EnterRule(_localctx, 0, RULE_r);
    int _alt;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 42; 
      ErrorHandler.Sync(this);
      _alt = 1;
      do {
        switch (_alt) {
        case 1:
          {
          State = 42;
          ErrorHandler.Sync(this);
          switch ( Interpreter.AdaptivePredict(TokenStream,0,Context) ) {
          case 1:
            {
            State = 40; polyline();
            }
            break;
          case 2:
            {
            State = 41; anyProp();
            }
            break;
          }
          }
          break;
        default:
          throw new NoViableAltException(this);
        }
        State = 44; 
        ErrorHandler.Sync(this);
        _alt = Interpreter.AdaptivePredict(TokenStream,1,Context);
      } while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
      State = 46; eofProp();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class PolylineContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public PolylineStartContext polylineStart() {
      return GetRuleContext<PolylineStartContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SequenceEndContext sequenceEnd() {
      return GetRuleContext<SequenceEndContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public VertexContext[] vertex() {
      return GetRuleContexts<VertexContext>();
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public VertexContext vertex(int i) {
      return GetRuleContext<VertexContext>(i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyPropContext[] anyProp() {
      return GetRuleContexts<AnyPropContext>();
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyPropContext anyProp(int i) {
      return GetRuleContext<AnyPropContext>(i);
    }
    public PolylineContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_polyline; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterPolyline(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitPolyline(this);
    }
  }

  [RuleVersion(0)]
  public PolylineContext polyline() {
    PolylineContext _localctx = new PolylineContext(Context, State);
    EnterRule(_localctx, 2, RULE_polyline);
    int _alt;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 48; polylineStart();
      State = 51; 
      ErrorHandler.Sync(this);
      _alt = 1;
      do {
        switch (_alt) {
        case 1:
          {
          State = 51;
          ErrorHandler.Sync(this);
          switch ( Interpreter.AdaptivePredict(TokenStream,2,Context) ) {
          case 1:
            {
            State = 49; vertex();
            }
            break;
          case 2:
            {
            State = 50; anyProp();
            }
            break;
          }
          }
          break;
        default:
          throw new NoViableAltException(this);
        }
        State = 53; 
        ErrorHandler.Sync(this);
        _alt = Interpreter.AdaptivePredict(TokenStream,3,Context);
      } while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
      State = 55; sequenceEnd();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class AnyPropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public FloatPropContext floatProp() {
      return GetRuleContext<FloatPropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerPropContext integerProp() {
      return GetRuleContext<IntegerPropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public IdPropContext idProp() {
      return GetRuleContext<IdPropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ObjectPropContext objectProp() {
      return GetRuleContext<ObjectPropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AttributePropContext attributeProp() {
      return GetRuleContext<AttributePropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public LinePropContext lineProp() {
      return GetRuleContext<LinePropContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public SequenceEndContext sequenceEnd() {
      return GetRuleContext<SequenceEndContext>(0);
    }
    public AnyPropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_anyProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterAnyProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitAnyProp(this);
    }
  }

  [RuleVersion(0)]
  public AnyPropContext anyProp() {
    AnyPropContext _localctx = new AnyPropContext(Context, State);
    EnterRule(_localctx, 4, RULE_anyProp);
    try {
      State = 64;
      ErrorHandler.Sync(this);
      switch ( Interpreter.AdaptivePredict(TokenStream,4,Context) ) {
      case 1:
        EnterOuterAlt(_localctx, 1);
        {
        State = 57; floatProp();
        }
        break;
      case 2:
        EnterOuterAlt(_localctx, 2);
        {
        State = 58; integerProp();
        }
        break;
      case 3:
        EnterOuterAlt(_localctx, 3);
        {
        State = 59; idProp();
        }
        break;
      case 4:
        EnterOuterAlt(_localctx, 4);
        {
        State = 60; objectProp();
        }
        break;
      case 5:
        EnterOuterAlt(_localctx, 5);
        {
        State = 61; attributeProp();
        }
        break;
      case 6:
        EnterOuterAlt(_localctx, 6);
        {
        State = 62; lineProp();
        }
        break;
      case 7:
        EnterOuterAlt(_localctx, 7);
        {
        State = 63; sequenceEnd();
        }
        break;
      }
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class VertexContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public VertexStartContext vertexStart() {
      return GetRuleContext<VertexStartContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyPropContext[] anyProp() {
      return GetRuleContexts<AnyPropContext>();
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyPropContext anyProp(int i) {
      return GetRuleContext<AnyPropContext>(i);
    }
    public VertexContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_vertex; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterVertex(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitVertex(this);
    }
  }

  [RuleVersion(0)]
  public VertexContext vertex() {
    VertexContext _localctx = new VertexContext(Context, State);
    EnterRule(_localctx, 6, RULE_vertex);
    int _alt;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 66; vertexStart();
      State = 68; 
      ErrorHandler.Sync(this);
      _alt = 1;
      do {
        switch (_alt) {
        case 1:
          {
          {
          State = 67; anyProp();
          }
          }
          break;
        default:
          throw new NoViableAltException(this);
        }
        State = 70; 
        ErrorHandler.Sync(this);
        _alt = Interpreter.AdaptivePredict(TokenStream,5,Context);
      } while ( _alt!=2 && _alt!=ATN.INVALID_ALT_NUMBER );
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class FloatPropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext integerLine() {
      return GetRuleContext<IntegerLineContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public FloatLineContext floatLine() {
      return GetRuleContext<FloatLineContext>(0);
    }
    public FloatPropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_floatProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterFloatProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitFloatProp(this);
    }
  }

  [RuleVersion(0)]
  public FloatPropContext floatProp() {
    FloatPropContext _localctx = new FloatPropContext(Context, State);
    EnterRule(_localctx, 8, RULE_floatProp);
    try {
      EnterOuterAlt(_localctx, 1);
      State = 72; integerLine();
      State = 73; floatLine();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class IntegerPropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext[] integerLine() {
      return GetRuleContexts<IntegerLineContext>();
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext integerLine(int i) {
      return GetRuleContext<IntegerLineContext>(i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ZeroLine() { return GetToken(DxfParserRules.ZeroLine, 0); }
    public IntegerPropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_integerProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterIntegerProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitIntegerProp(this);
    }
  }

  [RuleVersion(0)]
  public IntegerPropContext integerProp() {
    IntegerPropContext _localctx = new IntegerPropContext(Context, State);
    EnterRule(_localctx, 10, RULE_integerProp);
    try {
      State = 81;
      ErrorHandler.Sync(this);
      switch ( Interpreter.AdaptivePredict(TokenStream,6,Context) ) {
      case 1:
        EnterOuterAlt(_localctx, 1);
        {
        State = 75; integerLine();
        State = 76; integerLine();
        }
        break;
      case 2:
        EnterOuterAlt(_localctx, 2);
        {
        State = 78; integerLine();
        State = 79; Match(ZeroLine);
        }
        break;
      }
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class ObjectPropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ZeroLine() { return GetToken(DxfParserRules.ZeroLine, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public IdLineContext idLine() {
      return GetRuleContext<IdLineContext>(0);
    }
    public ObjectPropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_objectProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterObjectProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitObjectProp(this);
    }
  }

  [RuleVersion(0)]
  public ObjectPropContext objectProp() {
    ObjectPropContext _localctx = new ObjectPropContext(Context, State);
    EnterRule(_localctx, 12, RULE_objectProp);
    try {
      EnterOuterAlt(_localctx, 1);
      State = 83; Match(ZeroLine);
      State = 84; idLine();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class IdPropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext integerLine() {
      return GetRuleContext<IntegerLineContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public IdLineContext idLine() {
      return GetRuleContext<IdLineContext>(0);
    }
    public IdPropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_idProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterIdProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitIdProp(this);
    }
  }

  [RuleVersion(0)]
  public IdPropContext idProp() {
    IdPropContext _localctx = new IdPropContext(Context, State);
    EnterRule(_localctx, 14, RULE_idProp);
    try {
      EnterOuterAlt(_localctx, 1);
      State = 86; integerLine();
      State = 87; idLine();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class EofPropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext integerLine() {
      return GetRuleContext<IntegerLineContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public EofTagContext eofTag() {
      return GetRuleContext<EofTagContext>(0);
    }
    public EofPropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_eofProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterEofProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitEofProp(this);
    }
  }

  [RuleVersion(0)]
  public EofPropContext eofProp() {
    EofPropContext _localctx = new EofPropContext(Context, State);
    EnterRule(_localctx, 16, RULE_eofProp);
    try {
      EnterOuterAlt(_localctx, 1);
      State = 89; integerLine();
      State = 90; eofTag();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class AttributePropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext integerLine() {
      return GetRuleContext<IntegerLineContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AttributeLineContext attributeLine() {
      return GetRuleContext<AttributeLineContext>(0);
    }
    public AttributePropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_attributeProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterAttributeProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitAttributeProp(this);
    }
  }

  [RuleVersion(0)]
  public AttributePropContext attributeProp() {
    AttributePropContext _localctx = new AttributePropContext(Context, State);
    EnterRule(_localctx, 18, RULE_attributeProp);
    try {
      EnterOuterAlt(_localctx, 1);
      State = 92; integerLine();
      State = 93; attributeLine();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class LinePropContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public IntegerLineContext integerLine() {
      return GetRuleContext<IntegerLineContext>(0);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public AnyOtherLineContext anyOtherLine() {
      return GetRuleContext<AnyOtherLineContext>(0);
    }
    public LinePropContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_lineProp; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterLineProp(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitLineProp(this);
    }
  }

  [RuleVersion(0)]
  public LinePropContext lineProp() {
    LinePropContext _localctx = new LinePropContext(Context, State);
    EnterRule(_localctx, 20, RULE_lineProp);
    try {
      EnterOuterAlt(_localctx, 1);
      State = 95; integerLine();
      State = 96; anyOtherLine();
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class PolylineStartContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ZeroLine() { return GetToken(DxfParserRules.ZeroLine, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Polyline() { return GetToken(DxfParserRules.Polyline, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public PolylineStartContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_polylineStart; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterPolylineStart(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitPolylineStart(this);
    }
  }

  [RuleVersion(0)]
  public PolylineStartContext polylineStart() {
    PolylineStartContext _localctx = new PolylineStartContext(Context, State);
    EnterRule(_localctx, 22, RULE_polylineStart);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 98; Match(ZeroLine);
      State = 102;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 99; Match(WS);
        }
        }
        State = 104;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 105; Match(Polyline);
      State = 109;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 106; Match(WS);
        }
        }
        State = 111;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 112; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class VertexStartContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ZeroLine() { return GetToken(DxfParserRules.ZeroLine, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Vertex() { return GetToken(DxfParserRules.Vertex, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public VertexStartContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_vertexStart; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterVertexStart(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitVertexStart(this);
    }
  }

  [RuleVersion(0)]
  public VertexStartContext vertexStart() {
    VertexStartContext _localctx = new VertexStartContext(Context, State);
    EnterRule(_localctx, 24, RULE_vertexStart);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 114; Match(ZeroLine);
      State = 118;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 115; Match(WS);
        }
        }
        State = 120;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 121; Match(Vertex);
      State = 125;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 122; Match(WS);
        }
        }
        State = 127;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 128; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class SequenceEndContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ZeroLine() { return GetToken(DxfParserRules.ZeroLine, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Seqend() { return GetToken(DxfParserRules.Seqend, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public SequenceEndContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_sequenceEnd; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterSequenceEnd(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitSequenceEnd(this);
    }
  }

  [RuleVersion(0)]
  public SequenceEndContext sequenceEnd() {
    SequenceEndContext _localctx = new SequenceEndContext(Context, State);
    EnterRule(_localctx, 26, RULE_sequenceEnd);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 130; Match(ZeroLine);
      State = 134;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 131; Match(WS);
        }
        }
        State = 136;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 137; Match(Seqend);
      State = 141;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 138; Match(WS);
        }
        }
        State = 143;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 144; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class IntegerLineContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Integer() { return GetToken(DxfParserRules.Integer, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public IntegerLineContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_integerLine; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterIntegerLine(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitIntegerLine(this);
    }
  }

  [RuleVersion(0)]
  public IntegerLineContext integerLine() {
    IntegerLineContext _localctx = new IntegerLineContext(Context, State);
    EnterRule(_localctx, 28, RULE_integerLine);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 149;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 146; Match(WS);
        }
        }
        State = 151;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 152; Match(Integer);
      State = 156;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 153; Match(WS);
        }
        }
        State = 158;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 159; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class FloatLineContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Float() { return GetToken(DxfParserRules.Float, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public FloatLineContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_floatLine; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterFloatLine(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitFloatLine(this);
    }
  }

  [RuleVersion(0)]
  public FloatLineContext floatLine() {
    FloatLineContext _localctx = new FloatLineContext(Context, State);
    EnterRule(_localctx, 30, RULE_floatLine);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 164;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 161; Match(WS);
        }
        }
        State = 166;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 167; Match(Float);
      State = 171;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 168; Match(WS);
        }
        }
        State = 173;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 174; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class IdLineContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ID() { return GetToken(DxfParserRules.ID, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public IdLineContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_idLine; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterIdLine(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitIdLine(this);
    }
  }

  [RuleVersion(0)]
  public IdLineContext idLine() {
    IdLineContext _localctx = new IdLineContext(Context, State);
    EnterRule(_localctx, 32, RULE_idLine);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 179;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 176; Match(WS);
        }
        }
        State = 181;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 182; Match(ID);
      State = 186;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 183; Match(WS);
        }
        }
        State = 188;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 189; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class AttributeLineContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ATTRIBUTE() { return GetToken(DxfParserRules.ATTRIBUTE, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public AttributeLineContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_attributeLine; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterAttributeLine(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitAttributeLine(this);
    }
  }

  [RuleVersion(0)]
  public AttributeLineContext attributeLine() {
    AttributeLineContext _localctx = new AttributeLineContext(Context, State);
    EnterRule(_localctx, 34, RULE_attributeLine);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 194;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 191; Match(WS);
        }
        }
        State = 196;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 197; Match(ATTRIBUTE);
      State = 201;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 198; Match(WS);
        }
        }
        State = 203;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 204; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class AnyOtherLineContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NL() { return GetToken(DxfParserRules.NL, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] Integer() { return GetTokens(DxfParserRules.Integer); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Integer(int i) {
      return GetToken(DxfParserRules.Integer, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] Float() { return GetTokens(DxfParserRules.Float); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode Float(int i) {
      return GetToken(DxfParserRules.Float, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] ID() { return GetTokens(DxfParserRules.ID); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ID(int i) {
      return GetToken(DxfParserRules.ID, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] ATTRIBUTE() { return GetTokens(DxfParserRules.ATTRIBUTE); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode ATTRIBUTE(int i) {
      return GetToken(DxfParserRules.ATTRIBUTE, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] DASHCHAR() { return GetTokens(DxfParserRules.DASHCHAR); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode DASHCHAR(int i) {
      return GetToken(DxfParserRules.DASHCHAR, i);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] NOT_NL() { return GetTokens(DxfParserRules.NOT_NL); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode NOT_NL(int i) {
      return GetToken(DxfParserRules.NOT_NL, i);
    }
    public AnyOtherLineContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_anyOtherLine; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterAnyOtherLine(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitAnyOtherLine(this);
    }
  }

  [RuleVersion(0)]
  public AnyOtherLineContext anyOtherLine() {
    AnyOtherLineContext _localctx = new AnyOtherLineContext(Context, State);
    EnterRule(_localctx, 36, RULE_anyOtherLine);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 209;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while ((((_la) & ~0x3f) == 0 && ((1L << _la) & 15908L) != 0)) {
        {
        {
        State = 206;
        _la = TokenStream.LA(1);
        if ( !((((_la) & ~0x3f) == 0 && ((1L << _la) & 15908L) != 0)) ) {
        ErrorHandler.RecoverInline(this);
        }
        else {
          ErrorHandler.ReportMatch(this);
          Consume();
        }
        }
        }
        State = 211;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 212; Match(NL);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }

  public class EofTagContext : ParserRuleContext {
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode EOFThing() { return GetToken(DxfParserRules.EOFThing, 0); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode[] WS() { return GetTokens(DxfParserRules.WS); }
    [System.Diagnostics.DebuggerNonUserCode]
    public ITerminalNode WS(int i) {
      return GetToken(DxfParserRules.WS, i);
    }
    public EofTagContext(ParserRuleContext parent, int invokingState)
      : base(parent, invokingState)
    {
    }
    public override int RuleIndex { get { return RULE_eofTag; } }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void EnterRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.EnterEofTag(this);
    }
    [System.Diagnostics.DebuggerNonUserCode]
    public override void ExitRule(IParseTreeListener listener) {
      IDxfParserRulesListener typedListener = listener as IDxfParserRulesListener;
      if (typedListener != null) typedListener.ExitEofTag(this);
    }
  }

  [RuleVersion(0)]
  public EofTagContext eofTag() {
    EofTagContext _localctx = new EofTagContext(Context, State);
    EnterRule(_localctx, 38, RULE_eofTag);
    int _la;
    try {
      EnterOuterAlt(_localctx, 1);
      State = 217;
      ErrorHandler.Sync(this);
      _la = TokenStream.LA(1);
      while (_la==WS) {
        {
        {
        State = 214; Match(WS);
        }
        }
        State = 219;
        ErrorHandler.Sync(this);
        _la = TokenStream.LA(1);
      }
      State = 220; Match(EOFThing);
    }
    catch (RecognitionException re) {
      _localctx.exception = re;
      ErrorHandler.ReportError(this, re);
      ErrorHandler.Recover(this, re);
    }
    finally {
      ExitRule();
    }
    return _localctx;
  }
}

}
