#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MediaDomain
{
    /// <summary>
    /// Media.PlayerEvent
    /// Corresponds to kMediaEventTriggered
    /// </summary>
    public class PlayerEvent
    {
        /// <summary>
        /// Timestamp is a double and the event payload is a string. Value is empty when absent.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }

        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
