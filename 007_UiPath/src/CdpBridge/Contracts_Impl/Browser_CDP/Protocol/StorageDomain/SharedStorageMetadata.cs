#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.SharedStorageMetadata
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class SharedStorageMetadata
    {
        [JsonPropertyName("creationTime")]
        public double CreationTime { get; set; }

        [JsonPropertyName("length")]
        public int Length { get; set; }

        [JsonPropertyName("remainingBudget")]
        public double RemainingBudget { get; set; }

        [JsonPropertyName("bytesUsed")]
        public int BytesUsed { get; set; }
    }
}
