#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Runtime.ExceptionDetails
    /// Detailed information about exception (or error) that was thrown during script compilation or
    /// execution.
    /// </summary>
    public class ExceptionDetails
    {
        /// <summary>
        /// Exception id.
        /// </summary>
        [JsonPropertyName("exceptionId")]
        public int ExceptionId { get; set; }

        /// <summary>
        /// Exception text, which should be used together with exception object when available.
        /// </summary>
        [JsonPropertyName("text")]
        public string Text { get; set; } = "";

        /// <summary>
        /// Line number of the exception location (0-based).
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        /// <summary>
        /// Column number of the exception location (0-based).
        /// </summary>
        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }

        /// <summary>
        /// Script ID of the exception location.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string? ScriptId { get; set; }

        /// <summary>
        /// URL of the exception location, to be used when the script was not reported.
        /// </summary>
        [JsonPropertyName("url")]
        public string? Url { get; set; }

        /// <summary>
        /// JavaScript stack trace if available.
        /// </summary>
        [JsonPropertyName("stackTrace")]
        public StackTrace? StackTrace { get; set; }

        /// <summary>
        /// Exception object if available.
        /// </summary>
        [JsonPropertyName("exception")]
        public RemoteObject? Exception { get; set; }

        /// <summary>
        /// Identifier of the context where exception happened.
        /// </summary>
        [JsonPropertyName("executionContextId")]
        public int? ExecutionContextId { get; set; }

        /// <summary>
        /// Dictionary with entries of meta data that the client associated
        /// with this exception, such as information about associated network
        /// requests, etc.
        /// </summary>
        [JsonPropertyName("exceptionMetaData")]
        public JObject? ExceptionMetaData { get; set; }
    }
}
