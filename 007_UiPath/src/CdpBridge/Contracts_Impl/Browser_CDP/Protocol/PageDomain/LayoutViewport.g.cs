using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Layout viewport position and dimensions.
    /// </summary>
    public class LayoutViewport
    {
        /// <summary>
        /// Horizontal offset relative to the document (CSS pixels).
        /// </summary>
        [JsonPropertyName("pageX")]
        public int PageX {get; set;}
        
        /// <summary>
        /// Vertical offset relative to the document (CSS pixels).
        /// </summary>
        [JsonPropertyName("pageY")]
        public int PageY {get; set;}
        
        /// <summary>
        /// Width (CSS pixels), excludes scrollbar if present.
        /// </summary>
        [JsonPropertyName("clientWidth")]
        public int ClientWidth {get; set;}
        
        /// <summary>
        /// Height (CSS pixels), excludes scrollbar if present.
        /// </summary>
        [JsonPropertyName("clientHeight")]
        public int ClientHeight {get; set;}
    }
}
