using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Returns the computed style for a DOM node identified by `nodeId`.</Summary>
    public class GetComputedStyleForNode_Response
    {
        /// <Summary>Computed style for the specified DOM node.</Summary>
        [JsonPropertyName("computedStyle")]
        public List<CSSComputedStyleProperty> ComputedStyle { get; set; } = new List<CSSComputedStyleProperty>();
    }
}
