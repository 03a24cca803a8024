#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Network.LoadNetworkResourcePageResult
    /// An object providing the result of a network resource load.
    /// </summary>
    public class LoadNetworkResourcePageResult
    {
        [JsonPropertyName("success")]
        public bool Success { get; set; }

        /// <summary>
        /// Optional values used for error reporting.
        /// </summary>
        [JsonPropertyName("netError")]
        public double? NetError { get; set; }

        [JsonPropertyName("netErrorName")]
        public string? NetErrorName { get; set; }

        [JsonPropertyName("httpStatusCode")]
        public double? HttpStatusCode { get; set; }

        /// <summary>
        /// If successful, one of the following two fields holds the result.
        /// </summary>
        [JsonPropertyName("stream")]
        public string? Stream { get; set; }

        /// <summary>
        /// Response headers.
        /// </summary>
        [JsonPropertyName("headers")]
        public JObject? Headers { get; set; }
    }
}
