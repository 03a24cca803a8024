#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// DOM.BoxModel
    /// Box model.
    /// </summary>
    public class BoxModel
    {
        /// <summary>
        /// Content box
        /// </summary>
        [JsonPropertyName("content")]
        public List<double> Content { get; set; } = new();

        /// <summary>
        /// Padding box
        /// </summary>
        [JsonPropertyName("padding")]
        public List<double> Padding { get; set; } = new();

        /// <summary>
        /// Border box
        /// </summary>
        [JsonPropertyName("border")]
        public List<double> Border { get; set; } = new();

        /// <summary>
        /// Margin box
        /// </summary>
        [JsonPropertyName("margin")]
        public List<double> Margin { get; set; } = new();

        /// <summary>
        /// Node width
        /// </summary>
        [JsonPropertyName("width")]
        public int Width { get; set; }

        /// <summary>
        /// Node height
        /// </summary>
        [JsonPropertyName("height")]
        public int Height { get; set; }

        /// <summary>
        /// Shape outside coordinates
        /// </summary>
        [JsonPropertyName("shapeOutside")]
        public ShapeOutsideInfo? ShapeOutside { get; set; }
    }
}
