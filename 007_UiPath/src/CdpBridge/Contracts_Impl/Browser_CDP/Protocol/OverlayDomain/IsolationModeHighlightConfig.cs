/*
 * Holds three optional colours, for the resizer, the resizer handle and the mask, and serves as
 * the nested object of IsolatedElementHighlightConfig. Each colour stays null until a caller
 * assigns it, so a fresh instance carries no colours at all.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class IsolationModeHighlightConfig
    {
        [JsonPropertyName(@"resizerColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ResizerColor { get; set; }

        [JsonPropertyName(@"resizerHandleColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ResizerHandleColor { get; set; }

        /// <summary>
        /// Setting only this colour leaves the other two null, and no member depends on another.
        /// </summary>
        [JsonPropertyName(@"maskColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA MaskColor { get; set; }
    }
}
