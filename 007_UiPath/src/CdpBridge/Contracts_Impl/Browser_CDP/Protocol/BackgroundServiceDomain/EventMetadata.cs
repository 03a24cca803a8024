#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BackgroundServiceDomain
{
    /// <summary>
    /// BackgroundService.EventMetadata
    /// A key-value pair for additional event information to pass along.
    /// </summary>
    public class EventMetadata
    {
        [JsonPropertyName("key")]
        public string Key { get; set; } = "";

        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
