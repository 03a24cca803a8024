/*
 * Reply read by CacheStorage.RequestCachedResponse through ToObject; wraps one CachedResponse,
 * created on construction so the property starts non-null.
 */
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    /// <Summary>Fetches cache entry.</Summary>
    public class RequestCachedResponse_Response
    {
        [JsonPropertyName("response")]
        public CachedResponse Response { get; set; } = new CachedResponse();
    }
}
