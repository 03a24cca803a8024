using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
using System.Collections.Generic;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
	/// <summary><para>CSS rule representation.</para></summary>
	public class CSSRule
	{
		/// <summary><para>The css style sheet identifier (absent for user agent stylesheet and user-specified stylesheet rules) this rule came from.</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; }

		/// <summary><para>Parent stylesheet's origin.</para></summary>
		[JsonPropertyName("origin")]
		public string Origin { get; set; } = "";

		/// <summary><para>Associated style declaration.</para></summary>
		[JsonPropertyName("style")]
		public CSSStyle Style { get; set; } = new CSSStyle();

		/// <summary><para>NestingSelector array holding any nesting selectors that needed to be included in the full selector.
		/// Each parent refers to the next via the value at its final index and the initial element
		/// has no parent.
		/// See https://www.w3.org/TR/css-nesting-1/#nest-selector.</para></summary>
		[JsonPropertyName("nestingSelectors")]
		[Experimental("This member is experimental")]
		public List<string> NestingSelectors { get; set; }

		/// <summary><para>Array of media queries.</para></summary>
		[JsonPropertyName("media")]
		public List<CSSMedia> Media { get; set; }

		/// <summary><para>Array of container queries.</para></summary>
		[JsonPropertyName("containerQueries")]
		[Experimental("This member is experimental")]
		public List<CSSContainerQuery> ContainerQueries { get; set; }

		/// <summary><para>Array of @supports at-rules data.</para></summary>
		[JsonPropertyName("supports")]
		[Experimental("This member is experimental")]
		public List<CSSSupports> Supports { get; set; }

		/// <summary><para>Array of layer at-rules data.</para></summary>
		[JsonPropertyName("layers")]
		[Experimental("This member is experimental")]
		public List<CSSLayer> Layers { get; set; }

		/// <summary><para>Array of scopes for @scope at-rules.</para></summary>
		[JsonPropertyName("scopes")]
		[Experimental("This member is experimental")]
		public List<CSSScope> Scopes { get; set; }

		/// <summary><para>Array of rule types.</para></summary>
		[JsonPropertyName("ruleTypes")]
		[Experimental("This member is experimental")]
		public List<string> RuleTypes { get; set; }

		/// <summary><para>Array of @starting-style at-rules data.</para></summary>
		[JsonPropertyName("startingStyles")]
		[Experimental("This member is experimental")]
		public List<CSSStartingStyle> StartingStyles { get; set; }

		/// <summary><para>Selector list data.</para></summary>
		[JsonPropertyName("selectorList")]
		public SelectorList SelectorList { get; set; } = new SelectorList();
	}

	/// <summary><para>CSS Scope at-rule descriptor.</para></summary>
	[Experimental("This type is experimental")]
	public class CSSScope
	{
		/// <summary><para>Scope rule text.</para></summary>
		[JsonPropertyName("text")]
		public string Text { get; set; } = "";

		/// <summary><para>The associated rule header range in the enclosing stylesheet (if
		/// available).</para></summary>
		[JsonPropertyName("range")]
		public SourceRange Range { get; set; }

		/// <summary><para>Identifier of the stylesheet containing this object (if exists).</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; }
	}

	/// <summary><para>CSS <c>@starting-style</c> at-rule descriptor.</para></summary>
	[Experimental("This type is experimental")]
	public class CSSStartingStyle
	{
		/// <summary><para>The associated rule header range in the enclosing stylesheet (if
		/// available).</para></summary>
		[JsonPropertyName("range")]
		public SourceRange Range { get; set; }

		/// <summary><para>Identifier of the stylesheet containing this object (if exists).</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; }
	}

	/// <summary><para>CSS style representation.</para></summary>
	public class CSSStyle
	{
		/// <summary><para>The css style sheet identifier (absent for user agent stylesheet and user-specified stylesheet rules) this rule came from.</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; }

		/// <summary><para>CSS properties in the style.</para></summary>
		[JsonPropertyName("cssProperties")]
		public List<CSSProperty> CssProperties { get; set; } = new List<CSSProperty>();

		/// <summary><para>Computed values for all shorthands found in the style.</para></summary>
		[JsonPropertyName("shorthandEntries")]
		public List<ShorthandEntry> ShorthandEntries { get; set; } = new List<ShorthandEntry>();

		/// <summary><para>Style declaration text (if available).</para></summary>
		[JsonPropertyName("cssText")]
		public string CssText { get; set; }

		/// <summary><para>Style declaration range in the enclosing stylesheet (if available).</para></summary>
		[JsonPropertyName("range")]
		public SourceRange Range { get; set; }
	}

	/// <summary><para>CSS stylesheet metainformation.</para></summary>
	public class CSSStyleSheetHeader
	{
		/// <summary><para>The stylesheet identifier.</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; } = "";

		/// <summary><para>Owner frame identifier.</para></summary>
		[JsonPropertyName("frameId")]
		public string FrameId { get; set; } = "";

		/// <summary><para>Stylesheet resource URL. Empty if this is a constructed stylesheet created using
		/// new CSSStyleSheet() (but non-empty if this is a constructed stylesheet imported
		/// as a CSS module script).</para></summary>
		[JsonPropertyName("sourceURL")]
		public string SourceURL { get; set; } = "";

		/// <summary><para>URL of source map associated with the stylesheet (if any).</para></summary>
		[JsonPropertyName("sourceMapURL")]
		public string SourceMapURL { get; set; }

		/// <summary><para>Stylesheet origin.</para></summary>
		[JsonPropertyName("origin")]
		public string Origin { get; set; } = "";

		/// <summary><para>Stylesheet title.</para></summary>
		[JsonPropertyName("title")]
		public string Title { get; set; } = "";

		/// <summary><para>The backend id for the owner node of the stylesheet.</para></summary>
		[JsonPropertyName("ownerNode")]
		public int? OwnerNode { get; set; }

		/// <summary><para>Denotes whether the stylesheet is disabled.</para></summary>
		[JsonPropertyName("disabled")]
		public bool Disabled { get; set; }

		/// <summary><para>Whether the sourceURL field value comes from the sourceURL comment.</para></summary>
		[JsonPropertyName("hasSourceURL")]
		public bool? HasSourceURL { get; set; }

		/// <summary><para>Whether this stylesheet is created for STYLE tag by parser. This flag is not set for
		/// document.written STYLE tags.</para></summary>
		[JsonPropertyName("isInline")]
		public bool IsInline { get; set; }

		/// <summary><para>Whether this stylesheet is mutable. Inline stylesheets become mutable
		/// after they have been modified via CSSOM API.
		/// <c>&lt;link&gt;</c> element's stylesheets become mutable only if DevTools modifies them.
		/// Constructed stylesheets (new CSSStyleSheet()) are mutable immediately after creation.</para></summary>
		[JsonPropertyName("isMutable")]
		public bool IsMutable { get; set; }

		/// <summary><para>True if this stylesheet is created through new CSSStyleSheet() or
		/// imported as a CSS module script.</para></summary>
		[JsonPropertyName("isConstructed")]
		public bool IsConstructed { get; set; }

		/// <summary><para>Line offset of the stylesheet within the resource (zero based).</para></summary>
		[JsonPropertyName("startLine")]
		public double StartLine { get; set; }

		/// <summary><para>Column offset of the stylesheet within the resource (zero based).</para></summary>
		[JsonPropertyName("startColumn")]
		public double StartColumn { get; set; }

		/// <summary><para>Size of the content (in characters).</para></summary>
		[JsonPropertyName("length")]
		public double Length { get; set; }

		/// <summary><para>Line offset of the end of the stylesheet within the resource (zero based).</para></summary>
		[JsonPropertyName("endLine")]
		public double EndLine { get; set; }

		/// <summary><para>Column offset of the end of the stylesheet within the resource (zero based).</para></summary>
		[JsonPropertyName("endColumn")]
		public double EndColumn { get; set; }

		/// <summary><para>If the style sheet was loaded from a network resource, this indicates when the resource failed to load</para></summary>
		[JsonPropertyName("loadingFailed")]
		[Experimental("This member is experimental")]
		public bool? LoadingFailed { get; set; }
	}

	/// <summary><para>Properties of a web font: <see href="https://www.w3.org/TR/2008/REC-CSS2-20080411/fonts.html#font-descriptions">https://www.w3.org/TR/2008/REC-CSS2-20080411/fonts.html#font-descriptions</see>
	/// and additional information such as platformFontFamily and fontVariationAxes.</para></summary>
	public class FontFace
	{
		/// <summary><para>The font-family.</para></summary>
		[JsonPropertyName("fontFamily")]
		public string FontFamily { get; set; } = "";

		/// <summary><para>The font-style.</para></summary>
		[JsonPropertyName("fontStyle")]
		public string FontStyle { get; set; } = "";

		/// <summary><para>The font-variant.</para></summary>
		[JsonPropertyName("fontVariant")]
		public string FontVariant { get; set; } = "";

		/// <summary><para>The font-weight.</para></summary>
		[JsonPropertyName("fontWeight")]
		public string FontWeight { get; set; } = "";

		/// <summary><para>The font-stretch.</para></summary>
		[JsonPropertyName("fontStretch")]
		public string FontStretch { get; set; } = "";

		/// <summary><para>The font-display.</para></summary>
		[JsonPropertyName("fontDisplay")]
		public string FontDisplay { get; set; } = "";

		/// <summary><para>The unicode-range.</para></summary>
		[JsonPropertyName("unicodeRange")]
		public string UnicodeRange { get; set; } = "";

		/// <summary><para>The src.</para></summary>
		[JsonPropertyName("src")]
		public string Src { get; set; } = "";

		/// <summary><para>The resolved platform font family</para></summary>
		[JsonPropertyName("platformFontFamily")]
		public string PlatformFontFamily { get; set; } = "";

		/// <summary><para>Available variation settings (a.k.a. &quot;axes&quot;).</para></summary>
		[JsonPropertyName("fontVariationAxes")]
		public List<FontVariationAxis> FontVariationAxes { get; set; }
	}

	/// <summary>
	/// Animation and transition styles that an ancestor passes down in the style inheritance chain.
	/// Neither member has a default, so when a message leaves a field out, that property stays
	/// null. A null AnimationStyles therefore means the field was absent, while an empty list means
	/// the field was sent with no entries. Check both members for null before reading them.
	/// TransitionsStyle is a plain CSSStyle, so its own StyleSheetId, CssText and Range may also be
	/// null.
	/// </summary>
	public class InheritedAnimatedStyleEntry
	{
		/// <summary><para>Styles coming from animations.</para></summary>
		[JsonPropertyName("animationStyles")]
		public List<CSSAnimationStyle> AnimationStyles { get; set; }

		/// <summary><para>Style coming from transitions.</para></summary>
		[JsonPropertyName("transitionsStyle")]
		public CSSStyle TransitionsStyle { get; set; }
	}

	/// <summary>
	/// Inherited pseudo element matches, listed in ancestor order. Index 0 is the nearest ancestor,
	/// and each later index is one level further up. Keep this order when building or filtering the
	/// list, because callers can only tell which ancestor an entry belongs to by its position.
	/// PseudoElements starts as an empty list, so a message without the field deserializes to an
	/// empty list rather than null. System.Text.Json still assigns null if the JSON holds an
	/// explicit null for the field, so the default is not a guarantee.
	/// </summary>
	public class InheritedPseudoElementMatches
	{
		/// <summary><para>A chain of inherited pseudo element matches, where the first element is the
		/// nearest ancestor, with subsequent elements being progressively further
		/// ancestors.</para></summary>
		[JsonPropertyName("pseudoElements")]
		public List<PseudoElementMatches> PseudoElements { get; set; } = new List<PseudoElementMatches>();
	}

	/// <summary>
	/// One ancestor node's contribution to the style inheritance chain. InlineStyle has no default
	/// and stays null when the ancestor has no inline style or the field is absent. MatchedCSSRules
	/// starts as an empty list, so an ancestor with no matching rules reads as empty rather than
	/// null, unless the JSON sends an explicit null. Each RuleMatch pairs a rule with 0-based
	/// indices into that rule's SelectorList.Selectors. For example, MatchingSelectors [0, 2] on a
	/// rule whose selector text is "a, b, c" means "a" and "c" matched. The indices stay valid only
	/// while the selector list they point into is unchanged.
	/// </summary>
	public class InheritedStyleEntry
	{
		/// <summary><para>The ancestor node's inline style, if any, in the style inheritance chain.</para></summary>
		[JsonPropertyName("inlineStyle")]
		public CSSStyle InlineStyle { get; set; }

		/// <summary><para>Matches of CSS rules matching the ancestor node in the style inheritance chain.</para></summary>
		[JsonPropertyName("matchedCSSRules")]
		public List<RuleMatch> MatchedCSSRules { get; set; } = new List<RuleMatch>();
	}

	/// <summary><para>Information about amount of glyphs that were rendered with given font.</para></summary>
	public class PlatformFontUsage
	{
		/// <summary><para>Font's family name reported by platform.</para></summary>
		[JsonPropertyName("familyName")]
		public string FamilyName { get; set; } = "";

		/// <summary><para>Font's PostScript name reported by platform.</para></summary>
		[JsonPropertyName("postScriptName")]
		public string PostScriptName { get; set; } = "";

		/// <summary><para>Indicates if the font was downloaded or resolved locally.</para></summary>
		[JsonPropertyName("isCustomFont")]
		public bool IsCustomFont { get; set; }

		/// <summary><para>Amount of glyphs that were rendered with this font.</para></summary>
		[JsonPropertyName("glyphCount")]
		public double GlyphCount { get; set; }
	}

	/// <summary><para>CSS rule collection for a single pseudo style.</para></summary>
	public class PseudoElementMatches
	{
		/// <summary><para>Pseudo element type.</para></summary>
		[JsonPropertyName("pseudoType")]
		public string PseudoType { get; set; } = "";

		/// <summary><para>Pseudo element custom ident.</para></summary>
		[JsonPropertyName("pseudoIdentifier")]
		public string PseudoIdentifier { get; set; }

		/// <summary><para>Matches of CSS rules applicable to the pseudo style.</para></summary>
		[JsonPropertyName("matches")]
		public List<RuleMatch> Matches { get; set; } = new List<RuleMatch>();
	}

	/// <summary><para>Match data for a CSS rule.</para></summary>
	public class RuleMatch
	{
		/// <summary><para>CSS rule in the match.</para></summary>
		[JsonPropertyName("rule")]
		public CSSRule Rule { get; set; } = new CSSRule();

		/// <summary><para>Matching selector indices in the rule's selectorList selectors (0-based).</para></summary>
		[JsonPropertyName("matchingSelectors")]
		public List<int> MatchingSelectors { get; set; } = new List<int>();
	}

	/// <summary><para>CSS rule usage statistics.</para></summary>
	public class RuleUsage
	{
		/// <summary><para>The css style sheet identifier (absent for user agent stylesheet and user-specified
		/// stylesheet rules) this rule came from.</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; } = "";

		/// <summary><para>Offset of the start of the rule (including selector) from the beginning of the stylesheet.</para></summary>
		[JsonPropertyName("startOffset")]
		public double StartOffset { get; set; }

		/// <summary><para>Offset of the end of the rule body from the beginning of the stylesheet.</para></summary>
		[JsonPropertyName("endOffset")]
		public double EndOffset { get; set; }

		/// <summary><para>Indicates whether the rule was actually used by some element in the page.</para></summary>
		[JsonPropertyName("used")]
		public bool Used { get; set; }
	}

	/// <summary><para>CSS selector list representation.</para></summary>
	public class SelectorList
	{
		/// <summary><para>Selectors in the list.</para></summary>
		[JsonPropertyName("selectors")]
		public List<Value> Selectors { get; set; } = new List<Value>();

		/// <summary><para>Rule selector text.</para></summary>
		[JsonPropertyName("text")]
		public string Text { get; set; } = "";
	}

	/// <summary><para>Text range within a resource. All numbers are zero-based.</para></summary>
	public class SourceRange
	{
		/// <summary><para>Start line of range.</para></summary>
		[JsonPropertyName("startLine")]
		public int StartLine { get; set; }

		/// <summary><para>Start column of range (inclusive).</para></summary>
		[JsonPropertyName("startColumn")]
		public int StartColumn { get; set; }

		/// <summary><para>End line of range</para></summary>
		[JsonPropertyName("endLine")]
		public int EndLine { get; set; }

		/// <summary><para>End column of range (exclusive).</para></summary>
		[JsonPropertyName("endColumn")]
		public int EndColumn { get; set; }
	}

	/// <summary><para>Specificity:
	/// <see href="https://drafts.csswg.org/selectors/#specificity-rules">https://drafts.csswg.org/selectors/#specificity-rules</see></para></summary>
	[Experimental("This type is experimental")]
	public class Specificity
	{
		/// <summary><para>The a component, which represents the number of ID selectors.</para></summary>
		[JsonPropertyName("a")]
		public int A { get; set; }

		/// <summary><para>The b component, which represents the number of class selectors, attributes selectors, and
		/// pseudo-classes.</para></summary>
		[JsonPropertyName("b")]
		public int B { get; set; }

		/// <summary><para>The c component, which represents the number of element selectors and pseudo-elements.</para></summary>
		[JsonPropertyName("c")]
		public int C { get; set; }
	}

	/// <summary><para>A descriptor of operation to mutate style declaration text.</para></summary>
	public class StyleDeclarationEdit
	{
		/// <summary><para>The css style sheet identifier.</para></summary>
		[JsonPropertyName("styleSheetId")]
		public string StyleSheetId { get; set; } = "";

		/// <summary><para>The range of the style text in the enclosing stylesheet.</para></summary>
		[JsonPropertyName("range")]
		public SourceRange Range { get; set; } = new SourceRange();

		/// <summary><para>New style text.</para></summary>
		[JsonPropertyName("text")]
		public string Text { get; set; } = "";
	}

	/// <summary><para>Data for a simple selector (these are delimited by commas in a selector list).</para></summary>
	public class Value
	{
		/// <summary><para>Value text.</para></summary>
		[JsonPropertyName("text")]
		public string Text { get; set; } = "";

		/// <summary><para>Value range in the underlying resource (if available).</para></summary>
		[JsonPropertyName("range")]
		public SourceRange Range { get; set; }

		/// <summary><para>Specificity of the selector.</para></summary>
		[JsonPropertyName("specificity")]
		[Experimental("This member is experimental")]
		public Specificity Specificity { get; set; }
	}
}
