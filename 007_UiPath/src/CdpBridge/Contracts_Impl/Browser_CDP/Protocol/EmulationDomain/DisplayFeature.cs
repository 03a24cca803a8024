#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Emulation.DisplayFeature
    /// </summary>
    public class DisplayFeature
    {
        /// <summary>
        /// Orientation of a display feature in relation to screen
        /// </summary>
        [JsonPropertyName("orientation")]
        public string Orientation { get; set; } = "";

        /// <summary>
        /// The offset from the screen origin in either the x (for vertical
        /// orientation) or y (for horizontal orientation) direction.
        /// </summary>
        [JsonPropertyName("offset")]
        public int Offset { get; set; }

        /// <summary>
        /// A display feature may mask content such that it is not physically
        /// displayed - this length along with the offset describes this area.
        /// A display feature that only splits content will have a 0 mask_length.
        /// </summary>
        [JsonPropertyName("maskLength")]
        public int MaskLength { get; set; }
    }
}
