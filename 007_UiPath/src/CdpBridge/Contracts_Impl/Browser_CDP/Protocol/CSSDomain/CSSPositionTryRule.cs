using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS position-try rule representation.
    /// </summary>
    public class CSSPositionTryRule
    {
        /// <summary>
        /// The css style sheet identifier (absent for user agent stylesheet and user-specified
        /// stylesheet rules) this rule came from.
        /// </summary>
        [JsonPropertyName("styleSheetId")]
        public string? StyleSheetId { get; set; }
        /// <summary>
        /// Parent stylesheet's origin.
        /// </summary>
        [JsonPropertyName("origin")]
        public string Origin { get; set; } = "";
        /// <summary>
        /// The prelude dashed-ident name
        /// </summary>
        [JsonPropertyName("name")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.Value Name { get; set; } = new Value();
        /// <summary>
        /// The style declaration.
        /// </summary>
        [JsonPropertyName("style")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSStyle Style { get; set; } = new CSSStyle();
        /// <summary>
        /// Whether or not the active try in the list of @position-try
        /// rules matches this rule.
        /// </summary>
        [JsonPropertyName("active")]
        public bool Active { get; set; }
    }
}
