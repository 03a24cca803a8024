#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.Screenshot
    /// </summary>
    public class Screenshot
    {
        /// <summary>
        /// Starts as a new ImageResource, so Image is set even when the field is missing.
        /// </summary>
        [JsonPropertyName("image")]
        public ImageResource Image { get; set; } = new();

        /// <summary>
        /// Defaults to empty when the field is missing.
        /// </summary>
        [JsonPropertyName("formFactor")]
        public string FormFactor { get; set; } = "";

        /// <summary>
        /// Optional, so it is null when absent.
        /// </summary>
        [JsonPropertyName("label")]
        public string? Label { get; set; }
    }
}
