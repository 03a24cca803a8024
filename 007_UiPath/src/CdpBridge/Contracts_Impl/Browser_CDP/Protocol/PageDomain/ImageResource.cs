#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.ImageResource
    /// The image definition used in both icon and screenshot.
    /// </summary>
    public class ImageResource
    {
        /// <summary>
        /// The src field in the definition, but changing to url in favor of
        /// consistency.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        [JsonPropertyName("sizes")]
        public string? Sizes { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; }
    }
}
