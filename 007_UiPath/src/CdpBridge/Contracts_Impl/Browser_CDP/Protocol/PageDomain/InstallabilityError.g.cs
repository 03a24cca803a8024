using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// The installability error
    /// </summary>
    [Experimental("This type is experimental")]
    public class InstallabilityError
    {
        /// <summary>
        /// The error id (e.g. 'manifest-missing-suitable-icon').
        /// </summary>
        [JsonPropertyName("errorId")]
        public string ErrorId {get; set;} = "";
        
        /// <summary>
        /// The list of error arguments (e.g. {name:'minimum-icon-size-in-pixels', value:'64'}).
        /// </summary>
        [JsonPropertyName("errorArguments")]
        public List<InstallabilityErrorArgument> ErrorArguments {get; set;} = new List<InstallabilityErrorArgument>();
    }
}
