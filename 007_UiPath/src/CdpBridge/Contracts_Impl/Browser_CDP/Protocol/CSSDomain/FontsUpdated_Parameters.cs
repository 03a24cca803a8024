using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.IODomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <Summary>Fires whenever a web font is updated.  A non-empty font parameter indicates a successfully loaded web font.</Summary>
    public class FontsUpdated_Parameters
    {
        /// <Summary>The web font that has loaded.</Summary>
        [JsonPropertyName("font")]
        public FontFace? Font { get; set; }
    }
}
