#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FetchDomain
{
    /// <summary>
    /// Fetch.HeaderEntry
    /// Response HTTP header entry
    /// </summary>
    public class HeaderEntry
    {
        /// <summary>
        /// Header name and value as plain strings. Both read as empty when absent.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
