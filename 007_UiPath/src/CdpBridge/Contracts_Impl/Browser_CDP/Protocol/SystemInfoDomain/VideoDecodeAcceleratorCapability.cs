#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.SystemInfoDomain
{
    /// <summary>
    /// SystemInfo.VideoDecodeAcceleratorCapability
    /// Describes a supported video decoding profile with its associated minimum and
    /// maximum resolutions.
    /// </summary>
    public class VideoDecodeAcceleratorCapability
    {
        /// <summary>
        /// Video codec profile that is supported, e.g. VP9 Profile 2.
        /// </summary>
        [JsonPropertyName("profile")]
        public string Profile { get; set; } = "";

        /// <summary>
        /// Maximum video dimensions in pixels supported for this |profile|.
        /// </summary>
        [JsonPropertyName("maxResolution")]
        public Size MaxResolution { get; set; } = new();

        /// <summary>
        /// Minimum video dimensions in pixels supported for this |profile|.
        /// </summary>
        [JsonPropertyName("minResolution")]
        public Size MinResolution { get; set; } = new();
    }
}
