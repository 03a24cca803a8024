using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS media rule descriptor.
    /// </summary>
    public class CSSMedia
    {
        /// <summary>
        /// Media query text.
        /// </summary>
        [JsonPropertyName("text")]
        public string Text { get; set; } = "";
        /// <summary>
        /// Allowed values of Source, as listed in its summary. They are compared as exact strings.
        /// </summary>
        public const string Source_MediaRule = "mediaRule";
        public const string Source_ImportRule = "importRule";
        public const string Source_LinkedSheet = "linkedSheet";
        public const string Source_InlineSheet = "inlineSheet";
        /// <summary>
        /// Source of the media query: "mediaRule" if specified by a @media rule, "importRule" if
        /// specified by an @import rule, "linkedSheet" if specified by a "media" attribute in a linked
        /// stylesheet's LINK tag, "inlineSheet" if specified by a "media" attribute in an inline
        /// stylesheet's STYLE tag.
        /// </summary>
        [JsonPropertyName("source")]
        public string Source { get; set; } = "";
        /// <summary>
        /// URL of the document containing the media query description.
        /// </summary>
        [JsonPropertyName("sourceURL")]
        public string? SourceURL { get; set; }
        /// <summary>
        /// The associated rule (@media or @import) header range in the enclosing stylesheet (if
        /// available).
        /// </summary>
        [JsonPropertyName("range")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.SourceRange? Range { get; set; }
        /// <summary>
        /// Identifier of the stylesheet containing this object (if exists).
        /// </summary>
        [JsonPropertyName("styleSheetId")]
        public string? StyleSheetId { get; set; }
        /// <summary>
        /// Array of media queries.
        /// </summary>
        [JsonPropertyName("mediaList")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.MediaQuery>? MediaList { get; set; }
    }
}
