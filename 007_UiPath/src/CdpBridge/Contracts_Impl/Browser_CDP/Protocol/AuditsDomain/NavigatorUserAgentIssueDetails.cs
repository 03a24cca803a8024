#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.NavigatorUserAgentIssueDetails
    /// </summary>
    public class NavigatorUserAgentIssueDetails
    {
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Location is optional and null when absent, whereas Url falls back to empty.
        /// </summary>
        [JsonPropertyName("location")]
        public SourceCodeLocation? Location { get; set; }
    }
}
