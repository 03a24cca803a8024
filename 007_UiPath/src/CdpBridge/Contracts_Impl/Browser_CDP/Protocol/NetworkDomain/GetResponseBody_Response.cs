#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Return values of Network.getResponseBody
    /// Returns content served for the given request.
    /// </summary>
    public class GetResponseBody_Response
    {
        /// <summary>
        /// Response body.
        /// </summary>
        [JsonPropertyName("body")]
        public string Body { get; set; } = "";

        /// <summary>
        /// True, if content was sent as base64.
        /// </summary>
        [JsonPropertyName("base64Encoded")]
        public bool Base64Encoded { get; set; }
    }
}
