#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Parameters of the Debugger.breakpointResolved event
    /// Fired when breakpoint is resolved to an actual script and location.
    /// Deprecated in favor of `resolvedBreakpoints` in the `scriptParsed` event.
    /// </summary>
    public class BreakpointResolved_Parameters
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
