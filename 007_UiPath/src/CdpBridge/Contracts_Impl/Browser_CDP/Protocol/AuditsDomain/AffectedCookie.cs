#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.AffectedCookie
    /// Information about a cookie that is affected by an inspector issue.
    /// </summary>
    public class AffectedCookie
    {
        /// <summary>
        /// The following three properties uniquely identify a cookie
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("path")]
        public string Path { get; set; } = "";

        [JsonPropertyName("domain")]
        public string Domain { get; set; } = "";
    }
}
