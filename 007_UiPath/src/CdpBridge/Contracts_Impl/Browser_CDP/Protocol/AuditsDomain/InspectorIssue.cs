#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.InspectorIssue
    /// An inspector issue reported from the back-end.
    /// </summary>
    public class InspectorIssue
    {
        [JsonPropertyName("code")]
        public string Code { get; set; } = "";

        [JsonPropertyName("details")]
        public InspectorIssueDetails Details { get; set; } = new();

        /// <summary>
        /// A unique id for this issue. May be omitted if no other entity (e.g.
        /// exception, CDP message, etc.) is referencing this issue.
        /// </summary>
        [JsonPropertyName("issueId")]
        public string? IssueId { get; set; }
    }
}
