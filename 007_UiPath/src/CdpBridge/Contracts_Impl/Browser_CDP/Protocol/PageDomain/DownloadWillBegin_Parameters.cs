#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Parameters of the Page.downloadWillBegin event
    /// Fired when page is about to start a download.
    /// Deprecated. Use Browser.downloadWillBegin instead.
    /// </summary>
    public class DownloadWillBegin_Parameters
    {
        /// <summary>
        /// Id of the frame that caused download to begin.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        /// <summary>
        /// Global unique identifier of the download.
        /// </summary>
        [JsonPropertyName("guid")]
        public string Guid { get; set; } = "";

        /// <summary>
        /// URL of the resource being downloaded.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// Suggested file name of the resource (the actual name of the file saved on disk may differ).
        /// </summary>
        [JsonPropertyName("suggestedFilename")]
        public string SuggestedFilename { get; set; } = "";
    }
}
