#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LayerTreeDomain
{
    /// <summary>
    /// LayerTree.PictureTile
    /// Serialized fragment of layer picture along with its offset within the layer.
    /// </summary>
    public class PictureTile
    {
        /// <summary>
        /// Offset from owning layer left boundary
        /// </summary>
        [JsonPropertyName("x")]
        public double X { get; set; }

        /// <summary>
        /// Offset from owning layer top boundary
        /// </summary>
        [JsonPropertyName("y")]
        public double Y { get; set; }

        /// <summary>
        /// Base64-encoded snapshot data.
        /// </summary>
        [JsonPropertyName("picture")]
        public string Picture { get; set; } = "";
    }
}
