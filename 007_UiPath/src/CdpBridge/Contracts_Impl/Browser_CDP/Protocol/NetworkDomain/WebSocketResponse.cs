using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    ///  WebSocket response data.
    /// </summary>
    public class WebSocketResponse
    {
        /// <summary>
        ///  HTTP response status code.
        /// </summary>
        [JsonPropertyName("status")]
        public int Status { get; set; }

        /// <summary>
        ///  HTTP response status text.
        /// </summary>
        [JsonPropertyName("statusText")]
        public string StatusText { get; set; } = "";

        /// <summary>
        ///  HTTP response headers.
        /// </summary>
        [JsonPropertyName("headers")]
        public JObject Headers { get; set; } = Constants.NullJson_Object;

        /// <summary>
        ///  HTTP response headers text.
        /// </summary>
        [JsonPropertyName("headersText")]
        public string HeadersText { get; set; }

        /// <summary>
        ///  HTTP request headers.
        /// </summary>
        [JsonPropertyName("requestHeaders")]
        public JObject RequestHeaders { get; set; }

        /// <summary>
        ///  HTTP request headers text.
        /// </summary>
        [JsonPropertyName("requestHeadersText")]
        public string RequestHeadersText { get; set; }
    }
}
