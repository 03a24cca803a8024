using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain
{
    /// <Summary>Chrome histogram.</Summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Histogram
    {
        /// <Summary>Name.</Summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <Summary>Sum of sample values.</Summary>
        [JsonPropertyName("sum")]
        public int Sum { get; set; }

        /// <Summary>Total number of samples.</Summary>
        [JsonPropertyName("count")]
        public int Count { get; set; }

        /// <Summary>Buckets.</Summary>
        [JsonPropertyName("buckets")]
        public List<Bucket> Buckets { get; set; } = new List<Bucket>();
    }
}
