#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.AttributionReportingFilterDataEntry
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class AttributionReportingFilterDataEntry
    {
        [JsonPropertyName("key")]
        public string Key { get; set; } = "";

        [JsonPropertyName("values")]
        public List<string> Values { get; set; } = new();
    }
}
