#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.AttributionReportingEventTriggerData
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class AttributionReportingEventTriggerData
    {
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";

        [JsonPropertyName("priority")]
        public string Priority { get; set; } = "";

        [JsonPropertyName("dedupKey")]
        public string? DedupKey { get; set; }

        [JsonPropertyName("filters")]
        public AttributionReportingFilterPair Filters { get; set; } = new();
    }
}
