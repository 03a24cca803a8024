#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Parameters of the Page.screencastFrame event
    /// Compressed image data requested by the `startScreencast`.
    /// </summary>
    public class ScreencastFrame_Parameters
    {
        /// <summary>
        /// Base64-encoded compressed image.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";

        /// <summary>
        /// Screencast frame metadata.
        /// </summary>
        [JsonPropertyName("metadata")]
        public ScreencastFrameMetadata Metadata { get; set; } = new();

        /// <summary>
        /// Frame number.
        /// </summary>
        [JsonPropertyName("sessionId")]
        public int SessionId { get; set; }
    }
}
