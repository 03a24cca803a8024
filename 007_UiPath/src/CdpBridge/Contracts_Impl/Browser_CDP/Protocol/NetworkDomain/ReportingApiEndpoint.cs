#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Network.ReportingApiEndpoint
    /// </summary>
    public class ReportingApiEndpoint
    {
        /// <summary>
        /// The URL of the endpoint to which reports may be delivered.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Name of the endpoint group.
        /// </summary>
        [JsonPropertyName("groupName")]
        public string GroupName { get; set; } = "";
    }
}
