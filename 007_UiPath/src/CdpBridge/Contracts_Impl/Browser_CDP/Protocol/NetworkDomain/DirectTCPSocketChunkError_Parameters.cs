#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Parameters of the Network.directTCPSocketChunkError event
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class DirectTCPSocketChunkError_Parameters
    {
        [JsonPropertyName("identifier")]
        public string Identifier { get; set; } = "";

        [JsonPropertyName("errorMessage")]
        public string ErrorMessage { get; set; } = "";

        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }
    }
}
