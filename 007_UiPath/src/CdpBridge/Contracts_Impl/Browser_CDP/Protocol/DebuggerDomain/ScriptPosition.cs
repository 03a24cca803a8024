#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Debugger.ScriptPosition
    /// Location in the source code.
    /// </summary>
    public class ScriptPosition
    {
        /// <summary>
        /// Both coordinates are non-nullable ints, so a missing field reads as position 0.
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int LineNumber { get; set; }

        [JsonPropertyName("columnNumber")]
        public int ColumnNumber { get; set; }
    }
}
