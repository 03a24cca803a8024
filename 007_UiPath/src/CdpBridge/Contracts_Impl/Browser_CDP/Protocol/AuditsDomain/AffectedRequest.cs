#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.AffectedRequest
    /// Information about a request that is affected by an inspector issue.
    /// </summary>
    public class AffectedRequest
    {
        /// <summary>
        /// The unique request id.
        /// </summary>
        [JsonPropertyName("requestId")]
        public string? RequestId { get; set; }

        [JsonPropertyName("url")]
        public string Url { get; set; } = "";
    }
}
