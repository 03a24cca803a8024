#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.directTCPSocketAborted event
    /// Fired when direct_socket.TCPSocket is aborted.
    /// </summary>
    public class DirectTCPSocketAborted_Parameters
    {
        /// <summary>
        /// Socket identifier, under the same key as the other directTCPSocket events.
        /// </summary>
        [JsonPropertyName("identifier")]
        public string Identifier { get; set; } = "";

        /// <summary>
        /// Empty string, not null, when absent.
        /// </summary>
        [JsonPropertyName("errorMessage")]
        public string ErrorMessage { get; set; } = "";

        /// <summary>
        /// Zero when the key is missing.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }
}
