#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS.CSSFunctionParameter
    /// CSS function argument representation.
    /// </summary>
    public class CSSFunctionParameter
    {
        /// <summary>
        /// The parameter name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// The parameter type.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
    }
}
