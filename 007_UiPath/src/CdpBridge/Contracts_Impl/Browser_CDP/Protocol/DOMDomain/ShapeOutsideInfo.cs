#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// DOM.ShapeOutsideInfo
    /// CSS Shape Outside details.
    /// </summary>
    public class ShapeOutsideInfo
    {
        /// <summary>
        /// Shape bounds
        /// </summary>
        [JsonPropertyName("bounds")]
        public List<double> Bounds { get; set; } = new();

        /// <summary>
        /// Shape coordinate details
        /// </summary>
        [JsonPropertyName("shape")]
        public List<JToken> Shape { get; set; } = new();

        /// <summary>
        /// Margin shape bounds
        /// </summary>
        [JsonPropertyName("marginShape")]
        public List<JToken> MarginShape { get; set; } = new();
    }
}
