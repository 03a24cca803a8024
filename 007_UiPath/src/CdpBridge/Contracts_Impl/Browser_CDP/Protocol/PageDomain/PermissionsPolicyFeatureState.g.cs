using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    [Experimental("This type is experimental")]
    public class PermissionsPolicyFeatureState
    {
        [JsonPropertyName("feature")]
        public string Feature {get; set;} = "";
        
        [JsonPropertyName("allowed")]
        public bool Allowed {get; set;}
        
        [JsonPropertyName("locator")]
        public PermissionsPolicyBlockLocator Locator {get; set;}
    }
}
