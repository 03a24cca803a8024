#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Parameters of the Page.frameRequestedNavigation event
    /// Fired when a renderer-initiated navigation is requested.
    /// Navigation may still be cancelled after the event is issued.
    /// </summary>
    public class FrameRequestedNavigation_Parameters
    {
        /// <summary>
        /// Id of the frame that is being navigated.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// The reason for the navigation.
        /// </summary>
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";

        /// <summary>
        /// The destination URL for the requested navigation.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// The disposition for the navigation.
        /// </summary>
        [JsonPropertyName("disposition")]
        public string Disposition { get; set; } = "";
    }
}
