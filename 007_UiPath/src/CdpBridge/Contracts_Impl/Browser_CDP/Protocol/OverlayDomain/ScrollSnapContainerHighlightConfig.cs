/*
 * Groups the line styles and colours used to draw a scroll-snap container, with borders built from
 * LineStyle and fills from RGBA. It is the nested object held by ScrollSnapHighlightConfig, and
 * every member starts null, so a fresh instance carries no styling until a caller fills it in.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class ScrollSnapContainerHighlightConfig
    {
        /// <summary>
        /// Both borders start null, so a caller creates a LineStyle, sets its Color and Pattern,
        /// and then assigns it here.
        /// </summary>
        [JsonPropertyName(@"snapportBorder")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.LineStyle SnapportBorder { get; set; }

        [JsonPropertyName(@"snapAreaBorder")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.LineStyle SnapAreaBorder { get; set; }

        /// <summary>
        /// The margin and padding colours are independent of the borders and may be set on their
        /// own.
        /// </summary>
        [JsonPropertyName(@"scrollMarginColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ScrollMarginColor { get; set; }

        [JsonPropertyName(@"scrollPaddingColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ScrollPaddingColor { get; set; }
    }
}
