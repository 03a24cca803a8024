/*
 * Gives the two outline colours, one for a parent element and one for its children.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class SourceOrderConfig
    {
        /// <summary>
        /// Both colours are constructed at creation, so a fresh instance carries two RGBA objects
        /// with RGBA's own defaults rather than nulls. A caller can set their fields in place
        /// without creating them first.
        /// </summary>
        [JsonPropertyName(@"parentOutlineColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ParentOutlineColor { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA();

        [JsonPropertyName(@"childOutlineColor")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA ChildOutlineColor { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain.RGBA();
    }
}
