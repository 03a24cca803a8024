#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Parameters of the Page.compilationCacheProduced event
    /// Issued for every compilation cache generated.
    /// </summary>
    public class CompilationCacheProduced_Parameters
    {
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Base64-encoded data
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";
    }
}
