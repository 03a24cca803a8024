#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.PartitioningBlobURLIssueDetails
    /// </summary>
    public class PartitioningBlobURLIssueDetails
    {
        /// <summary>
        /// The BlobURL that failed to load.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Additional information about the Partitioning Blob URL issue.
        /// </summary>
        [JsonPropertyName("partitioningBlobURLInfo")]
        public string PartitioningBlobURLInfo { get; set; } = "";
    }
}
