#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.directTCPSocketChunkReceived event
    /// Fired when data is received from tcp direct socket stream.
    /// </summary>
    public class DirectTCPSocketChunkReceived_Parameters
    {
        [JsonPropertyName("identifier")]
        public string Identifier { get; set; } = "";

        [JsonPropertyName("data")]
        public string Data { get; set; } = "";

        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }
}
