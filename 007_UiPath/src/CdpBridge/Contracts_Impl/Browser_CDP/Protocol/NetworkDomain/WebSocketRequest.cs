using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    ///  WebSocket request data.
    /// </summary>
    public class WebSocketRequest
    {
        /// <summary>
        ///  HTTP request headers.
        /// </summary>
        [JsonPropertyName("headers")]
        public JObject Headers { get; set; } = Constants.NullJson_Object;
    }
}
