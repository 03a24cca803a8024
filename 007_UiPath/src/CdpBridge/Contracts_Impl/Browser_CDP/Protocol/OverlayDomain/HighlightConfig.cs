/*
 * Describes how to highlight a page element, as a set of properties mapped to camelCase JSON keys
 * through System.Text.Json's JsonPropertyName attributes. Every member is optional. The flags are
 * nullable booleans, and the colours and nested configs are reference types that stay null unless
 * a caller sets them. The grid, flex and container-query settings are separate classes in the same
 * namespace. A caller builds the whole tree of objects and hands it to the serializer in one
 * piece.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class HighlightConfig
    {
        /// <summary>
        /// The flag is nullable so an unset value stays distinct from false. Whether a null is
        /// written or dropped depends on the serializer options, not on this class.
        /// </summary>
        [JsonPropertyName(@"showInfo")]
        public bool? ShowInfo { get; set; }

        [JsonPropertyName(@"showStyles")]
        public bool? ShowStyles { get; set; }

        [JsonPropertyName(@"showRulers")]
        public bool? ShowRulers { get; set; }

        [JsonPropertyName(@"showAccessibilityInfo")]
        public bool? ShowAccessibilityInfo { get; set; }

        [JsonPropertyName(@"showExtensionLines")]
        public bool? ShowExtensionLines { get; set; }

        /// <summary>
        /// Each colour below starts null, unlike HingeConfig and SourceOrderConfig, which construct
        /// their members up front.
        /// </summary>
        [JsonPropertyName(@"contentColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ContentColor { get; set; }

        [JsonPropertyName(@"paddingColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA PaddingColor { get; set; }

        [JsonPropertyName(@"borderColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA BorderColor { get; set; }

        [JsonPropertyName(@"marginColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA MarginColor { get; set; }

        [JsonPropertyName(@"eventTargetColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA EventTargetColor { get; set; }

        [JsonPropertyName(@"shapeColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ShapeColor { get; set; }

        [JsonPropertyName(@"shapeMarginColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ShapeMarginColor { get; set; }

        [JsonPropertyName(@"cssGridColor")]
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA CssGridColor { get; set; }

        /// <summary>
        /// This is a free-form string with no check in this class, so any value passes through as
        /// it is.
        /// </summary>
        [JsonPropertyName(@"colorFormat")]
        public string ColorFormat { get; set; }

        /// <summary>
        /// The nested configs start null, so a caller must create one before setting its fields.
        /// </summary>
        [JsonPropertyName(@"gridHighlightConfig")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.GridHighlightConfig GridHighlightConfig { get; set; }

        [JsonPropertyName(@"flexContainerHighlightConfig")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.FlexContainerHighlightConfig FlexContainerHighlightConfig { get; set; }

        [JsonPropertyName(@"flexItemHighlightConfig")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.FlexItemHighlightConfig FlexItemHighlightConfig { get; set; }

        /// <summary>
        /// This string is not checked either, and unlike LineStyle, this class defines no constants
        /// for the values it accepts.
        /// </summary>
        [JsonPropertyName(@"contrastAlgorithm")]
        public string ContrastAlgorithm { get; set; }

        [JsonPropertyName(@"containerQueryContainerHighlightConfig")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.ContainerQueryContainerHighlightConfig ContainerQueryContainerHighlightConfig { get; set; }
    }
}
