#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Return values of Page.printToPDF
    /// Print page as PDF.
    /// </summary>
    public class PrintToPDF_Response
    {
        /// <summary>
        /// Base64-encoded pdf data. Empty if |returnAsStream| is specified.
        /// </summary>
        [JsonPropertyName("data")]
        public string Data { get; set; } = "";

        /// <summary>
        /// A handle of the stream that holds resulting PDF data.
        /// </summary>
        [JsonPropertyName("stream")]
        public string? Stream { get; set; }
    }
}
