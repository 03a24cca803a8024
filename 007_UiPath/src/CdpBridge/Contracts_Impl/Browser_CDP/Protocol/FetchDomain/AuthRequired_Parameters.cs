using System.Text.Json.Serialization;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    /// Payload of Fetch.authRequired. Answer it with ContinueWithAuth, using the same RequestId.
    /// </summary>
    public class AuthRequired_Parameters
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
        /// Details of the Authorization Challenge encountered.
        /// If this is set, client should respond with continueRequest that
        /// contains AuthChallengeResponse.
        /// </summary>
        [JsonPropertyName("authChallenge")]
        public AuthChallenge AuthChallenge { get; set; } = new AuthChallenge();
    }
}
