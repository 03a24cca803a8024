#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.ShareTarget
    /// </summary>
    public class ShareTarget
    {
        /// <summary>
        /// Action, Method and Enctype are required and default to empty strings.
        /// </summary>
        [JsonPropertyName("action")]
        public string Action { get; set; } = "";

        [JsonPropertyName("method")]
        public string Method { get; set; } = "";

        [JsonPropertyName("enctype")]
        public string Enctype { get; set; } = "";

        /// <summary>
        /// Embed the ShareTargetParams
        /// </summary>
        [JsonPropertyName("title")]
        public string? Title { get; set; }

        /// <summary>
        /// Part of the embedded params, like Title, and null when absent.
        /// </summary>
        [JsonPropertyName("text")]
        public string? Text { get; set; }

        /// <summary>
        /// Same as Text.
        /// </summary>
        [JsonPropertyName("url")]
        public string? Url { get; set; }

        /// <summary>
        /// Reuses FileFilter. It is null, not empty, when no files are given.
        /// </summary>
        [JsonPropertyName("files")]
        public List<FileFilter>? Files { get; set; }
    }
}
