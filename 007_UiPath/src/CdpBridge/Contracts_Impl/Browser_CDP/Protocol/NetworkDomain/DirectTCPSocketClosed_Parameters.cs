#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.directTCPSocketClosed event
    /// Fired when direct_socket.TCPSocket is closed.
    /// </summary>
    public class DirectTCPSocketClosed_Parameters
    {
        [JsonPropertyName("identifier")]
        public string Identifier { get; set; } = "";

        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }
}
