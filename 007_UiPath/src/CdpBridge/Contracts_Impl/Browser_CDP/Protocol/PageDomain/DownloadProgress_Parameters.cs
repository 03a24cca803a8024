#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Parameters of the Page.downloadProgress event
    /// Fired when download makes progress. Last call has |done| == true.
    /// Deprecated. Use Browser.downloadProgress instead.
    /// </summary>
    public class DownloadProgress_Parameters
    {
        /// <summary>
        /// Global unique identifier of the download.
        /// </summary>
        [JsonPropertyName("guid")]
        public string Guid { get; set; } = "";

        /// <summary>
        /// Total expected bytes to download.
        /// </summary>
        [JsonPropertyName("totalBytes")]
        public double TotalBytes { get; set; }

        /// <summary>
        /// Total bytes received.
        /// </summary>
        [JsonPropertyName("receivedBytes")]
        public double ReceivedBytes { get; set; }

        /// <summary>
        /// Download status.
        /// </summary>
        [JsonPropertyName("state")]
        public string State { get; set; } = "";
    }
}
