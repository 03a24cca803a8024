#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.eventSourceMessageReceived event
    /// Fired when EventSource message is received.
    /// </summary>
    public class EventSourceMessageReceived_Parameters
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
        /// Message type.
        /// </summary>
        [JsonPropertyName("eventName")]
        public string EventName { get; set; } = "";

        /// <summary>
        /// Message identifier.
        /// </summary>
        [JsonPropertyName("eventId")]
        public string EventId { get; set; } = "";

        /// <summary>
        /// Message content.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";
    }
}
