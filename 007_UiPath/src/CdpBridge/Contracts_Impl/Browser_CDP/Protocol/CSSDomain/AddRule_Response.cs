using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Inserts a new rule with the given `ruleText` in a stylesheet with given `styleSheetId`, at the position specified by `location`.</Summary>
    public class AddRule_Response
    {
        /// <Summary>The newly created rule.</Summary>
        [JsonPropertyName("rule")]
        public CSSRule Rule { get; set; } = new CSSRule();
    }
}
