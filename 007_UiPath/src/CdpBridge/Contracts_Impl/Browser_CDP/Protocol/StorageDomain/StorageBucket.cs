#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.StorageBucket
    /// </summary>
    public class StorageBucket
    {
        [JsonPropertyName("storageKey")]
        public string StorageKey { get; set; } = "";

        /// <summary>
        /// If not specified, it is the default bucket of the storageKey.
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }
    }
}
