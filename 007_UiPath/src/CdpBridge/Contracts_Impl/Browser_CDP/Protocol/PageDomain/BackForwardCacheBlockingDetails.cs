#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.BackForwardCacheBlockingDetails
    /// </summary>
    public class BackForwardCacheBlockingDetails
    {
        /// <summary>
        /// Url of the file where blockage happened. Optional because of tests.
        /// </summary>
        [JsonPropertyName("url")]
        public string? Url { get; set; }

        /// <summary>
        /// Function name where blockage happened. Optional because of anonymous functions and tests.
        /// </summary>
        [JsonPropertyName("function")]
        public string? Function { get; set; }

        /// <summary>
        /// Line number in the script (0-based).
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        /// <summary>
        /// Column number in the script (0-based).
        /// </summary>
        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }
    }
}
