#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.AppManifestError
    /// Error while paring app manifest.
    /// </summary>
    public class AppManifestError
    {
        /// <summary>
        /// Error message.
        /// </summary>
        [JsonPropertyName("message")]
        public string Message { get; set; } = "";

        /// <summary>
        /// If critical, this is a non-recoverable parse error.
        /// </summary>
        [JsonPropertyName("critical")]
        public int Critical { get; set; }

        /// <summary>
        /// Error line.
        /// </summary>
        [JsonPropertyName("line")]
        public int Line { get; set; }

        /// <summary>
        /// Error column.
        /// </summary>
        [JsonPropertyName("column")]
        public int Column { get; set; }
    }
}
