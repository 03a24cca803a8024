#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.loadingFailed event
    /// Fired when HTTP request has failed to load.
    /// </summary>
    public class LoadingFailed_Parameters
    {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName("requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Timestamp.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }

        /// <summary>
        /// Resource type.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Error message. List of network errors: https://cs.chromium.org/chromium/src/net/base/net_error_list.h
        /// </summary>
        [JsonPropertyName("errorText")]
        public string ErrorText { get; set; } = "";

        /// <summary>
        /// True if loading was canceled.
        /// </summary>
        [JsonPropertyName("canceled")]
        public bool? Canceled { get; set; }

        /// <summary>
        /// The reason why loading was blocked, if any.
        /// </summary>
        [JsonPropertyName("blockedReason")]
        public string? BlockedReason { get; set; }

        /// <summary>
        /// The reason why loading was blocked by CORS, if any.
        /// </summary>
        [JsonPropertyName("corsErrorStatus")]
        public CorsErrorStatus? CorsErrorStatus { get; set; }
    }
}
