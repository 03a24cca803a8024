#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Return values of Network.getCertificate
    /// Returns the DER-encoded certificate.
    /// </summary>
    public class GetCertificate_Response
    {
        [JsonPropertyName("tableNames")]
        public List<string> TableNames { get; set; } = new();
    }
}
