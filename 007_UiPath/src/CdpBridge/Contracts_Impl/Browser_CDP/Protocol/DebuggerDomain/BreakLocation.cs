using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Location in the source code.
    /// </summary>
    public class BreakLocation
    {
        /// <summary>
        /// Known values for Type.
        /// </summary>
        public const string Type_DebuggerStatement = "debuggerStatement";
        public const string Type_Call = "call";
        public const string Type_Return = "return";
        /// <summary>
        /// Script identifier as reported in the `Debugger.scriptParsed`.
        /// </summary>
        [JsonPropertyName("scriptId")]
        public string ScriptId { get; set; } = "";
        /// <summary>
        /// Line number in the script (0-based).
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }
        /// <summary>
        /// Column number in the script (0-based).
        /// </summary>
        [JsonPropertyName("columnNumber")]
        public int? ColumnNumber { get; set; }
        /// <summary>
        /// Holds one of the Type_ constants, or null when absent.
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; }
    }
}
