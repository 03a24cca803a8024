#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.FailedRequestInfo
    /// </summary>
    public class FailedRequestInfo
    {
        /// <summary>
        /// The URL that failed to load.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// The failure message for the failed request.
        /// </summary>
        [JsonPropertyName("failureMessage")]
        public string FailureMessage { get; set; } = "";

        [JsonPropertyName("requestId")]
        public string? RequestId { get; set; }
    }
}
