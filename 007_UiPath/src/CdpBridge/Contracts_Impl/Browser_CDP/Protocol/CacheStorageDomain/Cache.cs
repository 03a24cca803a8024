/*
 * Describes one cache: its id, security origin, storage key and name as strings that start empty
 * rather than null, plus an optional storage bucket.
 */
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    public class Cache
    {
        [JsonPropertyName("cacheId")]
        public string CacheId { get; set; } = "";

        [JsonPropertyName("securityOrigin")]
        public string SecurityOrigin { get; set; } = "";

        [JsonPropertyName("storageKey")]
        public string StorageKey { get; set; } = "";

        [JsonPropertyName("cacheName")]
        public string CacheName { get; set; } = "";

        /// <summary>
        /// The only nullable member here, so readers must check it before use.
        /// </summary>
        [JsonPropertyName("storageBucket")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain.StorageBucket? StorageBucket { get; set; }
    }
}
