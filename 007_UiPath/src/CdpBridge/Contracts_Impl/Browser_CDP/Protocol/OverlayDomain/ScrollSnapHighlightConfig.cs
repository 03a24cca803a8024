/*
 * Ties a node id to the container styling to apply to that node.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class ScrollSnapHighlightConfig
    {
        /// <summary>
        /// The id is a non-nullable int, so forgetting to set it leaves 0 rather than a missing
        /// value.
        /// </summary>
        [JsonPropertyName(@"nodeId")]
        public int NodeId { get; set; }

        /// <summary>
        /// This object is created eagerly, so the nested styling object is never null after
        /// construction, though all of its members start null.
        /// </summary>
        [JsonPropertyName(@"scrollSnapContainerHighlightConfig")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.ScrollSnapContainerHighlightConfig ScrollSnapContainerHighlightConfig { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.ScrollSnapContainerHighlightConfig();
    }
}
