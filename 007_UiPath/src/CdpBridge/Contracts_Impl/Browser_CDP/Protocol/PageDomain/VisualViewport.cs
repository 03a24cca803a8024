#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.VisualViewport
    /// Visual viewport position, dimensions, and scale.
    /// </summary>
    public class VisualViewport
    {
        /// <summary>
        /// Horizontal offset relative to the layout viewport (CSS pixels).
        /// </summary>
        [JsonPropertyName("offsetX")]
        public double OffsetX { get; set; }

        /// <summary>
        /// Vertical offset relative to the layout viewport (CSS pixels).
        /// </summary>
        [JsonPropertyName("offsetY")]
        public double OffsetY { get; set; }

        /// <summary>
        /// Horizontal offset relative to the document (CSS pixels).
        /// </summary>
        [JsonPropertyName("pageX")]
        public double PageX { get; set; }

        /// <summary>
        /// Vertical offset relative to the document (CSS pixels).
        /// </summary>
        [JsonPropertyName("pageY")]
        public double PageY { get; set; }

        /// <summary>
        /// Width (CSS pixels), excludes scrollbar if present.
        /// </summary>
        [JsonPropertyName("clientWidth")]
        public double ClientWidth { get; set; }

        /// <summary>
        /// Height (CSS pixels), excludes scrollbar if present.
        /// </summary>
        [JsonPropertyName("clientHeight")]
        public double ClientHeight { get; set; }

        /// <summary>
        /// Scale relative to the ideal viewport (size at width=device-width).
        /// </summary>
        [JsonPropertyName("scale")]
        public double Scale { get; set; }

        /// <summary>
        /// Page zoom factor (CSS to device independent pixels ratio).
        /// </summary>
        [JsonPropertyName("zoom")]
        public double? Zoom { get; set; }
    }
}
