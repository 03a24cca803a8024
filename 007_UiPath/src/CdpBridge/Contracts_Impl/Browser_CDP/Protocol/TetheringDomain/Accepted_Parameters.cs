#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TetheringDomain
{
    /// <summary>
    /// Parameters of the Tethering.accepted event
    /// Informs that port was successfully bound and got a specified connection id.
    /// </summary>
    public class Accepted_Parameters
    {
        /// <summary>
        /// Port number that was successfully bound.
        /// </summary>
        [JsonPropertyName("port")]
        public int Port { get; set; }

        /// <summary>
        /// Connection id to be used.
        /// </summary>
        [JsonPropertyName("connectionId")]
        public string ConnectionId { get; set; } = "";
    }
}
