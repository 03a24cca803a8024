#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.FileSystemDomain
{
    /// <summary>
    /// FileSystem.File
    /// </summary>
    public class File
    {
        /// <summary>
        /// Entry name. It defaults to an empty string when absent.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Timestamp
        /// </summary>
        [JsonPropertyName("lastModified")]
        public double LastModified { get; set; }

        /// <summary>
        /// Size in bytes
        /// </summary>
        [JsonPropertyName("size")]
        public double Size { get; set; }

        /// <summary>
        /// Type as a string. It is empty when the field is absent.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
    }
}
