using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Fires whenever a node's tracked computed styles are updated. The node's tracked computed styles are reset when the node is removed from the document.</Summary>
    public class ComputedStyleUpdated_Parameters
    {
        /// <Summary>The node Id that has updated computed styles.</Summary>
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }
}
