using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain
{
    /// <Summary>Chrome histogram bucket.</Summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Bucket
    {
        /// <Summary>Minimum value (inclusive).</Summary>
        [JsonPropertyName("low")]
        public int Low { get; set; }

        /// <Summary>Maximum value (exclusive).</Summary>
        [JsonPropertyName("high")]
        public int High { get; set; }

        /// <Summary>Count within this bucket.</Summary>
        [JsonPropertyName("count")]
        public int Count { get; set; }
    }
}
