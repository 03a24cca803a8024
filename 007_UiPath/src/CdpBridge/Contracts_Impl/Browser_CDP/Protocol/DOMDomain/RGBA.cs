#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// DOM.RGBA
    /// A structure holding an RGBA color.
    /// </summary>
    public class RGBA
    {
        /// <summary>
        /// The red component, in the [0-255] range.
        /// </summary>
        [JsonPropertyName("r")]
        public int R { get; set; }

        /// <summary>
        /// The green component, in the [0-255] range.
        /// </summary>
        [JsonPropertyName("g")]
        public int G { get; set; }

        /// <summary>
        /// The blue component, in the [0-255] range.
        /// </summary>
        [JsonPropertyName("b")]
        public int B { get; set; }

        /// <summary>
        /// The alpha component, in the [0-1] range (default: 1).
        /// </summary>
        [JsonPropertyName("a")]
        public double? A { get; set; }
    }
}
