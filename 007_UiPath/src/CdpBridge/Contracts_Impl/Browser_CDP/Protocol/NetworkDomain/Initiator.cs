#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Network.Initiator
    /// Information about the request initiator.
    /// </summary>
    public class Initiator
    {
        /// <summary>
        /// Type of this initiator.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Initiator JavaScript stack trace, set for Script only.
        /// Requires the Debugger domain to be enabled.
        /// </summary>
        [JsonPropertyName("stack")]
        public RuntimeDomain.StackTrace? Stack { get; set; }

        /// <summary>
        /// Initiator URL, set for Parser type or for Script type (when script is importing module) or for SignedExchange type.
        /// </summary>
        [JsonPropertyName("url")]
        public string? Url { get; set; }

        /// <summary>
        /// Initiator line number, set for Parser type or for Script type (when script is importing
        /// module) (0-based).
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public double? LineNumber { get; set; }

        /// <summary>
        /// Initiator column number, set for Parser type or for Script type (when script is importing
        /// module) (0-based).
        /// </summary>
        [JsonPropertyName("columnNumber")]
        public double? ColumnNumber { get; set; }

        /// <summary>
        /// Set if another request triggered this request (e.g. preflight).
        /// </summary>
        [JsonPropertyName("requestId")]
        public string? RequestId { get; set; }
    }
}
