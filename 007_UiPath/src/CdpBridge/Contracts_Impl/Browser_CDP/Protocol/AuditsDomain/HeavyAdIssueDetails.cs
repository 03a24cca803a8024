#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.HeavyAdIssueDetails
    /// </summary>
    public class HeavyAdIssueDetails
    {
        /// <summary>
        /// The resolution status, either blocking the content or warning.
        /// </summary>
        [JsonPropertyName("resolution")]
        public string Resolution { get; set; } = "";

        /// <summary>
        /// The reason the ad was blocked, total network or cpu or peak cpu.
        /// </summary>
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";

        /// <summary>
        /// The frame that was blocked.
        /// </summary>
        [JsonPropertyName("frame")]
        public AffectedFrame Frame { get; set; } = new();
    }
}
