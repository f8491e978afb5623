using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;

namespace com.pritarix.parsers.kml
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>
    /// This class provides an empty implementation of {@link KmlParserListener},
    /// which can be extended to create a listener which only needs to handle a subset
    /// of the available methods.
    /// </summary>
    [GeneratedCode("ANTLR", "4.13.1")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CLSCompliant(false)]
    public class KmlParserBaseListener : IKmlParserListener
    {
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.document"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterDocument([NotNull] KmlParser.DocumentContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.document"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitDocument([NotNull] KmlParser.DocumentContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.prolog"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterProlog([NotNull] KmlParser.PrologContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.prolog"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitProlog([NotNull] KmlParser.PrologContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.content"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterContent([NotNull] KmlParser.ContentContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.content"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitContent([NotNull] KmlParser.ContentContext context)
        {
        }
		/// <summary>
		/// Enter a parse tree produced by <see cref="KmlParser.documentElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterDocumentElement([NotNull] KmlParser.DocumentElementContext context)
        {
        }

		/// <summary>
		/// Exit a parse tree produced by <see cref="KmlParser.documentElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitDocumentElement([NotNull] KmlParser.DocumentElementContext context)
        {
		}

		/// <summary>
		/// Enter a parse tree produced by <see cref="KmlParser.placemarkElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterPlacemarkElement([NotNull] KmlParser.PlacemarkElementContext context)
        {
		}

		/// <summary>
		/// Exit a parse tree produced by <see cref="KmlParser.placemarkElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitPlacemarkElement([NotNull] KmlParser.PlacemarkElementContext context)
        {
		}
		/// <summary>
		/// Enter a parse tree produced by <see cref="KmlParser.lineStringElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterLineStringElement([NotNull] KmlParser.LineStringElementContext context)
        {
		}

		/// <summary>
		/// Exit a parse tree produced by <see cref="KmlParser.lineStringElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitLineStringElement([NotNull] KmlParser.LineStringElementContext context)
        {
		}

		/// <summary>
		/// Enter a parse tree produced by <see cref="KmlParser.coordinatesElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterCoordinatesElement([NotNull] KmlParser.CoordinatesElementContext context)
        {
		}

		/// <summary>
		/// Exit a parse tree produced by <see cref="KmlParser.coordinatesElement"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitCoordinatesElement([NotNull] KmlParser.CoordinatesElementContext context)
        {
		}

		/// <summary>
		/// Enter a parse tree produced by <see cref="KmlParser.coordinatesLine"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterCoordinatesLine([NotNull] KmlParser.CoordinatesLineContext context)
        {
		}

		/// <summary>
		/// Exit a parse tree produced by <see cref="KmlParser.coordinatesLine"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void ExitCoordinatesLine([NotNull] KmlParser.CoordinatesLineContext context)
        {
		}
		/// <summary>
		/// Enter a parse tree produced by <see cref="KmlParser.element"/>.
		/// <para>The default implementation does nothing.</para>
		/// </summary>
		/// <param name="context">The parse tree.</param>
		public virtual void EnterElement([NotNull] KmlParser.ElementContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.element"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitElement([NotNull] KmlParser.ElementContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.reference"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterReference([NotNull] KmlParser.ReferenceContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.reference"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitReference([NotNull] KmlParser.ReferenceContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.attribute"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterAttribute([NotNull] KmlParser.AttributeContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.attribute"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitAttribute([NotNull] KmlParser.AttributeContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.nameParsed"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterNameParsed([NotNull] KmlParser.NameParsedContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.nameParsed"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitNameParsed([NotNull] KmlParser.NameParsedContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.stringParsed"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterStringParsed([NotNull] KmlParser.StringParsedContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.stringParsed"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitStringParsed([NotNull] KmlParser.StringParsedContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.chardata"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterChardata([NotNull] KmlParser.ChardataContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.chardata"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitChardata([NotNull] KmlParser.ChardataContext context)
        {
        }
        /// <summary>
        /// Enter a parse tree produced by <see cref="KmlParser.misc"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMisc([NotNull] KmlParser.MiscContext context)
        {
        }
        /// <summary>
        /// Exit a parse tree produced by <see cref="KmlParser.misc"/>.
        /// <para>The default implementation does nothing.</para>
        /// </summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMisc([NotNull] KmlParser.MiscContext context)
        {
        }

        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }

        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void VisitTerminal([NotNull] ITerminalNode node) { }
        /// <inheritdoc/>
        /// <para>The default implementation does nothing.</para>
        public virtual void VisitErrorNode([NotNull] IErrorNode node) { }
    }
} // namespace com.pritarix.parsers.kml
