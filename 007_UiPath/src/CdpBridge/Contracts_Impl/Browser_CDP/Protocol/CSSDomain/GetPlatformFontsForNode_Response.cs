using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Requests information about platform fonts which we used to render child TextNodes in the given node.</Summary>
    public class GetPlatformFontsForNode_Response
    {
        /// <Summary>Usage statistics for every employed platform font.</Summary>
        [JsonPropertyName("fonts")]
        public List<PlatformFontUsage> Fonts { get; set; } = new List<PlatformFontUsage>();
    }
}
