#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.AttributionReportingAggregatableDebugReportingData
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class AttributionReportingAggregatableDebugReportingData
    {
        [JsonPropertyName("keyPiece")]
        public string KeyPiece { get; set; } = "";

        [JsonPropertyName("value")]
        public double Value { get; set; }

        [JsonPropertyName("types")]
        public List<string> Types { get; set; } = new();
    }
}
