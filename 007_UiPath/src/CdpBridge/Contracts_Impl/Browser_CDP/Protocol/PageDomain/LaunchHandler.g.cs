using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// https://wicg.github.io/web-app-launch/#launch_handler member.
    /// </summary>
    [Experimental("This type is experimental")]
    public class LaunchHandler
    {
        [JsonPropertyName("clientMode")]
        public string ClientMode {get; set;} = "";
    }
}
