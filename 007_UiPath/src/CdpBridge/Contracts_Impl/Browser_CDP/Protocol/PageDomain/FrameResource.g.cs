using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Information about the Resource on the page.
    /// </summary>
    [Experimental("This type is experimental")]
    public class FrameResource
    {
        /// <summary>
        /// Resource URL.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url {get; set;} = "";
        
        /// <summary>
        /// Type of this resource.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type {get; set;} = "";
        
        /// <summary>
        /// Resource mimeType as determined by the browser.
        /// </summary>
        [JsonPropertyName("mimeType")]
        public string MimeType {get; set;} = "";
        
        /// <summary>
        /// last-modified timestamp as reported by server.
        /// </summary>
        [JsonPropertyName("lastModified")]
        public double? LastModified {get; set;}
        
        /// <summary>
        /// Resource content size.
        /// </summary>
        [JsonPropertyName("contentSize")]
        public double? ContentSize {get; set;}
        
        /// <summary>
        /// True if the resource failed to load.
        /// </summary>
        [JsonPropertyName("failed")]
        public bool? Failed {get; set;}
        
        /// <summary>
        /// True if the resource was canceled during loading.
        /// </summary>
        [JsonPropertyName("canceled")]
        public bool? Canceled {get; set;}
    }
}
