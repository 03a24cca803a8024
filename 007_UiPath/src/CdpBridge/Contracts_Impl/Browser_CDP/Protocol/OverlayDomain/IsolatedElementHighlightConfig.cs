/*
 * Pairs a node id with the isolation-mode colours to use for that node, serialized under the
 * camelCase keys named in its attributes.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
    using System.Text.Json.Serialization;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP;
    
    
    public class IsolatedElementHighlightConfig
    {
        /// <summary>
        /// This object is created eagerly, so the nested object is present even when none of its
        /// colours are set.
        /// </summary>
        [JsonPropertyName(@"isolationModeHighlightConfig")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.IsolationModeHighlightConfig IsolationModeHighlightConfig { get; set; } = new UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain.IsolationModeHighlightConfig();

        /// <summary>
        /// The id is a non-nullable int, so an unassigned id reads as 0 rather than being absent.
        /// </summary>
        [JsonPropertyName(@"nodeId")]
        public int NodeId { get; set; }
    }
}
