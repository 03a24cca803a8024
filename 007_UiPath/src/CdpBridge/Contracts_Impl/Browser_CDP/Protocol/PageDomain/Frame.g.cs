using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Information about the Frame on the page.
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// Frame unique identifier.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id {get; set;} = "";
        
        /// <summary>
        /// Parent frame identifier.
        /// </summary>
        [JsonPropertyName("parentId")]
        public string ParentId {get; set;}
        
        /// <summary>
        /// Identifier of the loader associated with this frame.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string LoaderId {get; set;} = "";
        
        /// <summary>
        /// Frame's name as specified in the tag.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name {get; set;}
        
        /// <summary>
        /// Frame document's URL without fragment.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url {get; set;} = "";
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("urlFragment")]
        public string UrlFragment {get; set;}
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("domainAndRegistry")]
        public string DomainAndRegistry {get; set;} = "";
        
        [JsonPropertyName("securityOrigin")]
        public string SecurityOrigin {get; set;} = "";
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("securityOriginDetails")]
        public SecurityOriginDetails SecurityOriginDetails {get; set;}
        
        /// <summary>
        /// Frame document's mimeType as determined by the browser.
        /// </summary>
        [JsonPropertyName("mimeType")]
        public string MimeType {get; set;} = "";
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("unreachableUrl")]
        public string UnreachableUrl {get; set;}
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("adFrameStatus")]
        public AdFrameStatus AdFrameStatus {get; set;}
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("secureContextType")]
        public string SecureContextType {get; set;} = "";
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("crossOriginIsolatedContextType")]
        public string CrossOriginIsolatedContextType {get; set;} = "";
        
        [Experimental("This member is experimental")]
        [JsonPropertyName("gatedAPIFeatures")]
        public List<string> GatedAPIFeatures {get; set;} = new List<string>();
    }
}
