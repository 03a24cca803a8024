#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.ScreencastFrameMetadata
    /// Screencast frame metadata.
    /// </summary>
    public class ScreencastFrameMetadata
    {
        /// <summary>
        /// Top offset in DIP.
        /// </summary>
        [JsonPropertyName("offsetTop")]
        public double OffsetTop { get; set; }

        /// <summary>
        /// Page scale factor.
        /// </summary>
        [JsonPropertyName("pageScaleFactor")]
        public double PageScaleFactor { get; set; }

        /// <summary>
        /// Device screen width in DIP.
        /// </summary>
        [JsonPropertyName("deviceWidth")]
        public double DeviceWidth { get; set; }

        /// <summary>
        /// Device screen height in DIP.
        /// </summary>
        [JsonPropertyName("deviceHeight")]
        public double DeviceHeight { get; set; }

        /// <summary>
        /// Position of horizontal scroll in CSS pixels.
        /// </summary>
        [JsonPropertyName("scrollOffsetX")]
        public double ScrollOffsetX { get; set; }

        /// <summary>
        /// Position of vertical scroll in CSS pixels.
        /// </summary>
        [JsonPropertyName("scrollOffsetY")]
        public double ScrollOffsetY { get; set; }

        /// <summary>
        /// Frame swap timestamp.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double? Timestamp { get; set; }

        /// <summary>
        /// Frame swap timestamp as monotonic time.
        /// </summary>
        [JsonPropertyName("monotonicTimestamp")]
        public double? MonotonicTimestamp { get; set; }
    }
}
