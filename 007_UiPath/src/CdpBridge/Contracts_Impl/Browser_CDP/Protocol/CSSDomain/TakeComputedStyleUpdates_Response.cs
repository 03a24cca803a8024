using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Polls the next batch of computed style updates.</Summary>
    public class TakeComputedStyleUpdates_Response
    {
        /// <Summary>The list of node Ids that have their tracked computed styles updated.</Summary>
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }
}
