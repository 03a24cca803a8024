#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AuditsDomain
{
    /// <summary>
    /// Audits.SourceCodeLocation
    /// </summary>
    public class SourceCodeLocation
    {
        [JsonPropertyName("scriptId")]
        public string? ScriptId { get; set; }

        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// These are plain ints, so an omitted line or column reads as 0, the same as a real zero.
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }
    }
}
