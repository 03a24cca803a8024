#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.UserReidentificationIssueDetails
    /// This issue warns about uses of APIs that may be considered misuse to
    /// re-identify users.
    /// </summary>
    public class UserReidentificationIssueDetails
    {
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Applies to BlockedFrameNavigation and BlockedSubresource issue types.
        /// </summary>
        [JsonPropertyName("request")]
        public AffectedRequest? Request { get; set; }

        /// <summary>
        /// Applies to NoisedCanvasReadback issue type.
        /// </summary>
        [JsonPropertyName("sourceCodeLocation")]
        public SourceCodeLocation? SourceCodeLocation { get; set; }
    }
}
