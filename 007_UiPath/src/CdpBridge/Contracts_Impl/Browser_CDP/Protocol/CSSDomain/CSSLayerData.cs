using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// Layer data structure share by CSS Layer tracker agents/hooks.
    /// </summary>
    [Private.Experimental("This type is experimental")]
    public class CSSLayerData
    {
        /// <summary>
        /// Layer name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";
        /// <summary>
        /// Possible child layers.
        /// </summary>
        [JsonPropertyName("subLayers")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain.CSSLayerData>? SubLayers { get; set; }
        /// <summary>
        /// Layer order. The order determines the order of the layer in the cascade order.
        /// A higher number has higher priority in the cascade order.
        /// </summary>
        [JsonPropertyName("order")]
        public double Order { get; set; }
    }
}
