#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.responseReceived event
    /// Fired when HTTP response is available.
    /// </summary>
    public class ResponseReceived_Parameters
    {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName("requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// Loader identifier. Empty string if the request is fetched from worker.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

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
        /// Response data.
        /// </summary>
        [JsonPropertyName("response")]
        public Response Response { get; set; } = new();

        /// <summary>
        /// Indicates whether requestWillBeSentExtraInfo and responseReceivedExtraInfo events will be
        /// or were emitted for this request.
        /// </summary>
        [JsonPropertyName("hasExtraInfo")]
        public bool HasExtraInfo { get; set; }

        /// <summary>
        /// Frame identifier.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string? FrameId { get; set; }
    }
}
