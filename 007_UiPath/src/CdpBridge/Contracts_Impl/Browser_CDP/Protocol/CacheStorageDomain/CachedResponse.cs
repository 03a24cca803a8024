/*
 * Holds a cached response body as a single string that defaults to empty rather than null.
 */
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    public class CachedResponse
    {
        [JsonPropertyName("body")]
        public string Body { get; set; } = "";
    }
}
