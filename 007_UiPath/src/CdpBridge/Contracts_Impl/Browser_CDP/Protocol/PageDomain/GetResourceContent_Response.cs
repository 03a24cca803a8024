#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Return values of Page.getResourceContent
    /// Returns content of the given resource.
    /// </summary>
    public class GetResourceContent_Response
    {
        /// <summary>
        /// Resource content.
        /// </summary>
        [JsonPropertyName("content")]
        public string Content { get; set; } = "";

        /// <summary>
        /// True, if content was served as base64.
        /// </summary>
        [JsonPropertyName("base64Encoded")]
        public bool Base64Encoded { get; set; }
    }
}
