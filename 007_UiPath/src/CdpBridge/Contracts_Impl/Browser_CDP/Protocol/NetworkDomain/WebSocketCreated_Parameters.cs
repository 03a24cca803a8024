#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.webSocketCreated event
    /// Fired upon WebSocket creation.
    /// </summary>
    public class WebSocketCreated_Parameters
    {
        /// <summary>
        /// Request identifier.
        /// </summary>
        [JsonPropertyName("requestId")]
        public string RequestId { get; set; } = "";

        /// <summary>
        /// WebSocket request URL.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Request initiator.
        /// </summary>
        [JsonPropertyName("initiator")]
        public Initiator? Initiator { get; set; }
    }
}
