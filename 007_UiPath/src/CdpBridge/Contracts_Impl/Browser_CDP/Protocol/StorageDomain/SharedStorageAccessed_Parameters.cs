#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Parameters of the Storage.sharedStorageAccessed event
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class SharedStorageAccessed_Parameters
    {
        [JsonPropertyName("accessTime")]
        public double AccessTime { get; set; }

        [JsonPropertyName("scope")]
        public string Scope { get; set; } = "";

        [JsonPropertyName("method")]
        public string Method { get; set; } = "";

        [JsonPropertyName("mainFrameId")]
        public string MainFrameId { get; set; } = "";

        [JsonPropertyName("ownerOrigin")]
        public string OwnerOrigin { get; set; } = "";

        [JsonPropertyName("ownerSite")]
        public string OwnerSite { get; set; } = "";

        [JsonPropertyName("params")]
        public SharedStorageAccessParams Params { get; set; } = new();
    }
}
