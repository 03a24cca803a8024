using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Creates a new special "via-inspector" stylesheet in the frame with given `frameId`.</Summary>
    public class CreateStyleSheet_Response
    {
        /// <Summary>Identifier of the created "via-inspector" stylesheet.</Summary>
        [JsonPropertyName("styleSheetId")]
        public string StyleSheetId { get; set; } = "";
    }
}
