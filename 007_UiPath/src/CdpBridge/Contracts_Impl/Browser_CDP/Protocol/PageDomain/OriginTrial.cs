#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.OriginTrial
    /// </summary>
    public class OriginTrial
    {
        /// <summary>
        /// Defaults to empty when the field is missing.
        /// </summary>
        [JsonPropertyName("trialName")]
        public string TrialName { get; set; } = "";

        /// <summary>
        /// Kept as a string like the other enums, so comparisons are plain string checks.
        /// </summary>
        [JsonPropertyName("status")]
        public string Status { get; set; } = "";

        /// <summary>
        /// Starts as an empty list, so callers can iterate it when the field is absent.
        /// </summary>
        [JsonPropertyName("tokensWithStatus")]
        public List<OriginTrialTokenWithStatus> TokensWithStatus { get; set; } = new();
    }
}
