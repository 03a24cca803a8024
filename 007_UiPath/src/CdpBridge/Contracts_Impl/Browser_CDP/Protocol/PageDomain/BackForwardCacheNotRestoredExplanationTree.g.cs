using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Explanation tree which describes the reason the page could not be cached. The tree due to disabled feature could be omitted on certain sites to save bandwidth. (Tree structure in most other places in this protocol expects all feateres to be reasoned.)
    /// </summary>
    [Experimental("This type is experimental")]
    public class BackForwardCacheNotRestoredExplanationTree
    {
        [JsonPropertyName("url")]
        public string Url {get; set;} = "";
        
        [JsonPropertyName("explanations")]
        public List<BackForwardCacheNotRestoredExplanation> Explanations {get; set;} = new List<BackForwardCacheNotRestoredExplanation>();
        
        [JsonPropertyName("children")]
        public List<BackForwardCacheNotRestoredExplanationTree> Children {get; set;} = new List<BackForwardCacheNotRestoredExplanationTree>();
    }
}
