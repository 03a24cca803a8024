using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Fired whenever an active document stylesheet is added.</Summary>
    public class StyleSheetAdded_Parameters
    {
        /// <Summary>Added stylesheet metainfo.</Summary>
        [JsonPropertyName("header")]
        public CSSStyleSheetHeader Header { get; set; } = new CSSStyleSheetHeader();
    }
}
