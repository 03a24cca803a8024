using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Origin Trial(https://www.chromium.org/blink/origin-trials) token status. This is makes a higher level type than an actual token. The `rawTokenText` is provided because it is basically free to provide, and contains the status of tokens with unparseable contents.
    /// </summary>
    [Experimental("This type is experimental")]
    public class OriginTrialTokenWithStatus
    {
        [JsonPropertyName("rawTokenText")]
        public string RawTokenText {get; set;} = "";
        
        /// <summary>
        /// `parsedToken` is present only when the token is extractable and
        /// parsable.
        /// </summary>
        [JsonPropertyName("parsedToken")]
        public OriginTrialToken ParsedToken {get; set;}
        
        [JsonPropertyName("status")]
        public string Status {get; set;} = "";
    }
}
