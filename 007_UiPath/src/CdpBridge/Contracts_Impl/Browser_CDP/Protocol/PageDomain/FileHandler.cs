#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.FileHandler
    /// </summary>
    public class FileHandler
    {
        [JsonPropertyName("action")]
        public string Action { get; set; } = "";

        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Mimic a map, name is the key, accepts is the value.
        /// </summary>
        [JsonPropertyName("accepts")]
        public List<FileFilter>? Accepts { get; set; }

        /// <summary>
        /// Won't repeat the enums, using string for easy comparison. Same as the
        /// other enums below.
        /// </summary>
        [JsonPropertyName("launchType")]
        public string LaunchType { get; set; } = "";
    }
}
