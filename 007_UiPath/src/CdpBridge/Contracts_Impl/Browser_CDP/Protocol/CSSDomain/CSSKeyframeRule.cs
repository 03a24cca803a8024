using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS keyframe rule representation.
    /// </summary>
    public class CSSKeyframeRule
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
        /// Associated key text.
        /// </summary>
        [JsonPropertyName("keyText")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.Value KeyText { get; set; } = new Value();
        /// <summary>
        /// Associated style declaration.
        /// </summary>
        [JsonPropertyName("style")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSStyle Style { get; set; } = new CSSStyle();
    }
}
