using System.Text.Json;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using Newtonsoft.Json;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Default font sizes.
    /// </summary>
    [Experimental("This type is experimental")]
    public class FontSizes
    {
        /// <summary>
        /// Default standard font size.
        /// </summary>
        [JsonPropertyName("standard")]
        public int? Standard {get; set;}
        
        /// <summary>
        /// Default fixed font size.
        /// </summary>
        [JsonPropertyName("fixed")]
        public int? Fixed {get; set;}
    }
}
