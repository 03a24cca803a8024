#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.StorageDomain
{
    /// <summary>
    /// Storage.AttributionReportingEventReportWindows
    /// Not in the protocol revision the Chromium here serves; shape from the revision the callers were written against.
    /// </summary>
    public class AttributionReportingEventReportWindows
    {
        [JsonPropertyName("start")]
        public int Start { get; set; }

        [JsonPropertyName("ends")]
        public List<int> Ends { get; set; } = new();
    }
}
