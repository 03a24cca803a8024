using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS function at-rule representation.
    /// </summary>
    public class CSSFunctionRule
    {
        /// <summary>
        /// Name of the function.
        /// </summary>
        [JsonPropertyName("name")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.Value Name { get; set; } = new Value();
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
        /// List of parameters.
        /// </summary>
        [JsonPropertyName("parameters")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSFunctionParameter> Parameters { get; set; } = new List<CSSFunctionParameter>();
        /// <summary>
        /// Function body.
        /// </summary>
        [JsonPropertyName("children")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSFunctionNode> Children { get; set; } = new List<CSSFunctionNode>();
    }
}
