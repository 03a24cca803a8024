#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PerformanceTimelineDomain
{
    /// <summary>
    /// PerformanceTimeline.LargestContentfulPaint
    /// See https://github.com/WICG/LargestContentfulPaint and largest_contentful_paint.idl
    /// </summary>
    public class LargestContentfulPaint
    {
        [JsonPropertyName("renderTime")]
        public double RenderTime { get; set; }

        [JsonPropertyName("loadTime")]
        public double LoadTime { get; set; }

        /// <summary>
        /// The number of pixels being painted.
        /// </summary>
        [JsonPropertyName("size")]
        public double Size { get; set; }

        /// <summary>
        /// The id attribute of the element, if available.
        /// </summary>
        [JsonPropertyName("elementId")]
        public string? ElementId { get; set; }

        /// <summary>
        /// The URL of the image (may be trimmed).
        /// </summary>
        [JsonPropertyName("url")]
        public string? Url { get; set; }

        [JsonPropertyName("nodeId")]
        public int? NodeId { get; set; }
    }
}
