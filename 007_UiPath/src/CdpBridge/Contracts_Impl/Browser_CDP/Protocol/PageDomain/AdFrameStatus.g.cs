using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Indicates whether a frame has been identified as an ad and why.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AdFrameStatus
    {
        [JsonPropertyName("adFrameType")]
        public string AdFrameType {get; set;} = "";
        
        [JsonPropertyName("explanations")]
        public List<string> Explanations {get; set;}
    }
}
