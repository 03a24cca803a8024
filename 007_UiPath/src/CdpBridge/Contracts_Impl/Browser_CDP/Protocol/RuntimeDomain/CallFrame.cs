#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Runtime.CallFrame
    /// Stack entry for runtime errors and assertions.
    /// </summary>
    public class CallFrame
    {
        /// <summary>
        /// JavaScript function name.
        /// </summary>
        [JsonPropertyName("functionName")]
        public string FunctionName { get; set; } = "";

        /// <summary>
        /// JavaScript script id.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId { get; set; } = "";

        /// <summary>
        /// JavaScript script name or url.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; } = "";

        /// <summary>
        /// JavaScript script line number (0-based).
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        /// <summary>
        /// JavaScript script column number (0-based).
        /// </summary>
        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }
    }
}
