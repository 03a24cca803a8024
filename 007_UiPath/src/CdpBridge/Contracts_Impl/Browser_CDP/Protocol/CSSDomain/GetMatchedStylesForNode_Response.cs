using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Returns requested styles for a DOM node identified by `nodeId`.</Summary>
    public class GetMatchedStylesForNode_Response
    {
        /// <Summary>Inline style for the specified DOM node.</Summary>
        [JsonPropertyName("inlineStyle")]
        public CSSStyle? InlineStyle { get; set; }

        /// <Summary>Attribute-defined element style (e.g. resulting from "width=20 height=100%").</Summary>
        [JsonPropertyName("attributesStyle")]
        public CSSStyle? AttributesStyle { get; set; }

        /// <Summary>CSS rules matching this node, from all applicable stylesheets.</Summary>
        [JsonPropertyName("matchedCSSRules")]
        public List<RuleMatch>? MatchedCSSRules { get; set; }

        /// <Summary>Pseudo style matches for this node.</Summary>
        [JsonPropertyName("pseudoElements")]
        public List<PseudoElementMatches>? PseudoElements { get; set; }

        /// <Summary>A chain of inherited styles (from the immediate node parent up to the DOM tree root).</Summary>
        [JsonPropertyName("inherited")]
        public List<InheritedStyleEntry>? Inherited { get; set; }

        /// <Summary>A chain of inherited pseudo element styles (from the immediate node parent up to the DOM tree root).</Summary>
        [JsonPropertyName("inheritedPseudoElements")]
        public List<InheritedPseudoElementMatches>? InheritedPseudoElements { get; set; }

        /// <Summary>A list of CSS keyframed animations matching this node.</Summary>
        [JsonPropertyName("cssKeyframesRules")]
        public List<CSSKeyframesRule>? CssKeyframesRules { get; set; }

        /// <Summary>A list of CSS @position-try rules matching this node, based on the position-try-fallbacks property.</Summary>
        [JsonPropertyName("cssPositionTryRules")]
        public List<CSSPositionTryRule>? CssPositionTryRules { get; set; }

        /// <Summary>Index of the active fallback in the applied position-try-fallback property, will not be set if there is no active position-try fallback.</Summary>
        [JsonPropertyName("activePositionFallbackIndex")]
        public int? ActivePositionFallbackIndex { get; set; }

        /// <Summary>A list of CSS at-property rules matching this node.</Summary>
        [JsonPropertyName("cssPropertyRules")]
        public List<CSSPropertyRule>? CssPropertyRules { get; set; }

        /// <Summary>A list of CSS property registrations matching this node.</Summary>
        [JsonPropertyName("cssPropertyRegistrations")]
        public List<CSSPropertyRegistration>? CssPropertyRegistrations { get; set; }

        /// <Summary>A font-palette-values rule matching this node.</Summary>
        [JsonPropertyName("cssFontPaletteValuesRule")]
        public CSSFontPaletteValuesRule? CssFontPaletteValuesRule { get; set; }

        /// <Summary>Id of the first parent element that does not have display: contents.</Summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [JsonPropertyName("parentLayoutNodeId")]
        public int? ParentLayoutNodeId { get; set; }

        /// <Summary>A list of CSS at-function rules referenced by styles of this node.</Summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [JsonPropertyName("cssFunctionRules")]
        public List<CSSFunctionRule>? CssFunctionRules { get; set; }
    }
}
