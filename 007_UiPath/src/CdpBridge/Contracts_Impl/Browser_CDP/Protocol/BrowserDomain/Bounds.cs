/*
 * Holds a browser window's position, size and state, each nullable so an instance can carry only
 * the fields that are known.
 */
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BrowserDomain
{
    /// <Summary>Browser window bounds information</Summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Bounds
    {
        [JsonPropertyName("left")]
        public int? Left { get; set; }

        [JsonPropertyName("top")]
        public int? Top { get; set; }

        [JsonPropertyName("width")]
        public int? Width { get; set; }

        [JsonPropertyName("height")]
        public int? Height { get; set; }

        /// <summary>
        /// Free text; nothing here limits it to a fixed set of states.
        /// </summary>
        [JsonPropertyName("windowState")]
        public string? WindowState { get; set; }
    }
}
