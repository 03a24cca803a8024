using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS Layer at-rule descriptor.
    /// </summary>
    [Private.Experimental("This type is experimental")]
    public class CSSLayer
    {
        /// <summary>
        /// Layer name.
        /// </summary>
        [JsonPropertyName("text")]
        public string Text { get; set; } = "";
        /// <summary>
        /// The associated rule header range in the enclosing stylesheet (if
        /// available).
        /// </summary>
        [JsonPropertyName("range")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.SourceRange? Range { get; set; }
        /// <summary>
        /// Identifier of the stylesheet containing this object (if exists).
        /// </summary>
        [JsonPropertyName("styleSheetId")]
        public string? StyleSheetId { get; set; }
    }
}
