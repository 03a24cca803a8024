using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Modifies the rule property name. Queries style information from the given node. Sets a new property with the `name` and `value` on the given node. Returns true on success.</Summary>
    public class SetPropertyRulePropertyName_Response
    {
        /// <Summary>The resulting value.</Summary>
        [JsonPropertyName("propertyName")]
        public Value PropertyName { get; set; } = new Value();
    }
}
