using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Fired whenever a stylesheet is changed as a result of the client operation.</Summary>
    public class StyleSheetChanged_Parameters
    {
        /// <Summary>No description</Summary>
        [JsonPropertyName("styleSheetId")]
        public string StyleSheetId { get; set; } = "";
    }
}
