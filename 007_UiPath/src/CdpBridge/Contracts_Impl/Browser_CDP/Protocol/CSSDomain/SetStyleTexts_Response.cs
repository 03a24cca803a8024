using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Applies specified style edits one after another in the given order.</Summary>
    public class SetStyleTexts_Response
    {
        /// <Summary>The resulting styles after modification.</Summary>
        [JsonPropertyName("styles")]
        public List<CSSStyle> Styles { get; set; } = new List<CSSStyle>();
    }
}
