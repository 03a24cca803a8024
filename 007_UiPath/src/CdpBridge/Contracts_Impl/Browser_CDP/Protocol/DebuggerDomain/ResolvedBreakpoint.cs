#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Debugger.ResolvedBreakpoint
    /// </summary>
    public class ResolvedBreakpoint
    {
        /// <summary>
        /// Breakpoint unique identifier.
        /// </summary>
        [JsonPropertyName("breakpointId")]
        public string BreakpointId { get; set; } = "";

        /// <summary>
        /// Actual breakpoint location.
        /// </summary>
        [JsonPropertyName("location")]
        public Location Location { get; set; } = new();
    }
}
