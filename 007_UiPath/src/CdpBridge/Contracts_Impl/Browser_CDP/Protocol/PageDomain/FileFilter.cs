#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.FileFilter
    /// </summary>
    public class FileFilter
    {
        /// <summary>
        /// Null when the filter has no name; it is optional, unlike the list key in FileHandler.
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Null, not empty, when the field is absent, so check it before iterating.
        /// </summary>
        [JsonPropertyName("accepts")]
        public List<string>? Accepts { get; set; }
    }
}
