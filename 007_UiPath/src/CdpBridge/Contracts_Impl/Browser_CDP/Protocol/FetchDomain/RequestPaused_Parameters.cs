using System.Text.Json.Serialization;
using System.Collections.Generic;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    /// Payload of Fetch.requestPaused. The nullable response fields are set only when the pause
    /// happens at the response stage, so a null ResponseStatusCode marks a request-stage pause. The
    /// required strings default to empty, not null, when they are absent.
    /// </summary>
    public class RequestPaused_Parameters
    {
        /// <summary>
        /// Each request the page makes will have a unique id.
        /// </summary>
        [JsonPropertyName("requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// The details of the request.
        /// </summary>
        [JsonPropertyName("request")]
        public NetworkDomain.Request Request { get; set; } = new NetworkDomain.Request();

        /// <summary>
        /// The id of the frame that initiated the request.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// How the requested resource will be used.
        /// </summary>
        [JsonPropertyName("resourceType")]
        public string ResourceType { get; set; } = "";

        /// <summary>
        /// Response error if intercepted at response stage.
        /// </summary>
        [JsonPropertyName("responseErrorReason")]
        public string? ResponseErrorReason { get; set; }

        /// <summary>
        /// Response code if intercepted at response stage.
        /// </summary>
        [JsonPropertyName("responseStatusCode")]
        public int? ResponseStatusCode { get; set; }

        /// <summary>
        /// Response status text if intercepted at response stage.
        /// </summary>
        [JsonPropertyName("responseStatusText")]
        public string? ResponseStatusText { get; set; }

        /// <summary>
        /// Response headers if intercepted at the response stage.
        /// </summary>
        [JsonPropertyName("responseHeaders")]
        public List<HeaderEntry>? ResponseHeaders { get; set; }

        /// <summary>
        /// If the intercepted request had a corresponding Network.requestWillBeSent event fired for it,
        /// then this networkId will be the same as the requestId present in the requestWillBeSent event.
        /// </summary>
        [JsonPropertyName("networkId")]
        public string? NetworkId { get; set; }

        /// <summary>
        /// If the request is due to a redirect response from the server, the id of the request that
        /// has caused the redirect.
        /// </summary>
        [Private.Experimental("This member is experimental")]
        [JsonPropertyName("redirectedRequestId")]
        public string? RedirectedRequestId { get; set; }
    }
}
