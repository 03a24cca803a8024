using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    /// Reply to Fetch.getResponseBody. Check Base64Encoded before treating Body as text.
    /// </summary>
    public class GetResponseBody_Response
    {
        /// <summary>
        /// True, if content was sent as base64.
        /// </summary>
        [JsonPropertyName("base64Encoded")]
        public bool Base64Encoded { get; set; }

        /// <summary>
        /// Response body.
        /// </summary>
        [JsonPropertyName("body")]
        public string Body { get; set; } = "";
    }
}
