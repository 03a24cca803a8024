using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Identifies the script which caused a script or frame to be labelled as an
    /// ad.
    /// </summary>
    [Experimental("This type is experimental")]
    public class AdScriptId
    {
        /// <summary>
        /// Script Id of the script which caused a script or frame to be labelled as
        /// an ad.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId {get; set;} = "";
        
        [JsonPropertyName("debuggerId")]
        public string DebuggerId {get; set;} = "";
    }
}
