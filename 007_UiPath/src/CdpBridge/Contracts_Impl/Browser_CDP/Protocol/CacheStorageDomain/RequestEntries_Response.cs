using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CacheStorageDomain
{
    /// <Summary>Requests data from cache.</Summary>
    public class RequestEntries_Response
    {
        /// <Summary>Count of returned entries from this storage. If pathFilter is empty, it is the count of all entries from this storage.</Summary>
        [JsonPropertyName("returnCount")]
        public double ReturnCount { get; set; }

        /// <summary>
        /// Holds at most one page, and ReturnCount may be larger than this list.
        /// </summary>
        [JsonPropertyName("cacheDataEntries")]
        public List<DataEntry> CacheDataEntries { get; set; } = new List<DataEntry>();
    }
}
