#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.AttributionReportingAggregationKeysEntry
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class AttributionReportingAggregationKeysEntry
    {
        [JsonPropertyName("key")]
        public string Key { get; set; } = "";

        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
