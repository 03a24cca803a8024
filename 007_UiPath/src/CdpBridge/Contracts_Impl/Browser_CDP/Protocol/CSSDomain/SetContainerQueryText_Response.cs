using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Modifies the expression of a container query.</Summary>
    public class SetContainerQueryText_Response
    {
        /// <Summary>The resulting CSS container query rule.</Summary>
        [JsonPropertyName("containerQuery")]
        public CSSContainerQuery ContainerQuery { get; set; } = new CSSContainerQuery();
    }
}
