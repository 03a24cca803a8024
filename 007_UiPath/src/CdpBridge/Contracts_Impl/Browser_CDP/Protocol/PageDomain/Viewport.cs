#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.Viewport
    /// Viewport for capturing screenshot.
    /// </summary>
    public class Viewport
    {
        /// <summary>
        /// X offset in device independent pixels (dip).
        /// </summary>
        [JsonPropertyName("x")]
        public double X { get; set; }

        /// <summary>
        /// Y offset in device independent pixels (dip).
        /// </summary>
        [JsonPropertyName("y")]
        public double Y { get; set; }

        /// <summary>
        /// Rectangle width in device independent pixels (dip).
        /// </summary>
        [JsonPropertyName("width")]
        public double Width { get; set; }

        /// <summary>
        /// Rectangle height in device independent pixels (dip).
        /// </summary>
        [JsonPropertyName("height")]
        public double Height { get; set; }

        /// <summary>
        /// Page scale factor.
        /// </summary>
        [JsonPropertyName("scale")]
        public double Scale { get; set; }
    }
}
