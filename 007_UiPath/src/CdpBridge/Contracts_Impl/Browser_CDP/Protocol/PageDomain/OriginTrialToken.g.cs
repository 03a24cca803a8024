using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// The decoded properties of a web platform API experiment trial token.
    /// </summary>
    [Experimental("This type is experimental")]
    public class OriginTrialToken
    {
        [JsonPropertyName("origin")]
        public string Origin {get; set;} = "";
        
        [JsonPropertyName("matchSubDomains")]
        public bool MatchSubDomains {get; set;}
        
        [JsonPropertyName("trialName")]
        public string TrialName {get; set;} = "";
        
        [JsonPropertyName("expiryTime")]
        public double ExpiryTime {get; set;}
        
        [JsonPropertyName("isThirdParty")]
        public bool IsThirdParty {get; set;}
        
        [JsonPropertyName("usageRestriction")]
        public string UsageRestriction {get; set;} = "";
    }
}
