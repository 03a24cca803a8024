#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PWADomain
{
    /// <summary>
    /// PWA.FileHandler
    /// </summary>
    public class FileHandler
    {
        /// <summary>
        /// Empty string when the key is absent.
        /// </summary>
        [JsonPropertyName("action")]
        public string Action { get; set; } = "";

        /// <summary>
        /// Empty list rather than null when no accept entries are sent.
        /// </summary>
        [JsonPropertyName("accepts")]
        public List<FileHandlerAccept> Accepts { get; set; } = new();

        /// <summary>
        /// Empty string when absent.
        /// </summary>
        [JsonPropertyName("displayName")]
        public string DisplayName { get; set; } = "";
    }
}
