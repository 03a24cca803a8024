/*
 * Reply read by CacheStorage.RequestCacheNames through ToObject; holds the list of Cache
 * descriptions, which starts as an empty list.
 */
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    /// <Summary>Requests cache names.</Summary>
    public class RequestCacheNames_Response
    {
        [JsonPropertyName("caches")]
        public List<Cache> Caches { get; set; } = new List<Cache>();
    }
}
