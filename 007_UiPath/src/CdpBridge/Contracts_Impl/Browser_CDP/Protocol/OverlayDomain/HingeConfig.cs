/*
 * Describes a hinge as a rectangle with a fill colour and an outline colour, ready for JSON
 * serialization.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class HingeConfig
    {
        /// <summary>
        /// Rect is created at construction, so it is not null on a fresh instance and callers can
        /// set its fields directly. The two colours stay null until they are assigned.
        /// </summary>
        [JsonPropertyName(@"rect")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.Rect Rect { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.Rect();

        [JsonPropertyName(@"contentColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ContentColor { get; set; }

        [JsonPropertyName(@"outlineColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA OutlineColor { get; set; }
    }
}
