using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    [Experimental("This type is experimental")]
    public class PermissionsPolicyBlockLocator
    {
        [JsonPropertyName("frameId")]
        public string FrameId {get; set;} = "";
        
        [JsonPropertyName("blockReason")]
        public string BlockReason {get; set;} = "";
    }
}
