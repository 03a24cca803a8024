#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.CookieIssueInsight
    /// Information about the suggested solution to a cookie issue.
    /// </summary>
    public class CookieIssueInsight
    {
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Link to table entry in third-party cookie migration readiness list.
        /// </summary>
        [JsonPropertyName("tableEntryUrl")]
        public string? TableEntryUrl { get; set; }
    }
}
