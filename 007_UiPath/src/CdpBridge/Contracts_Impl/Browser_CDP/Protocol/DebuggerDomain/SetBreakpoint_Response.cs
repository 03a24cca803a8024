using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Reply to setting a breakpoint. Keep BreakpointId for later removal. ActualLocation may
    /// differ from the requested spot and is never null.
    /// </summary>
    public class SetBreakpoint_Response
    {
        /// <summary>
        /// Id of the created breakpoint for further reference.
        /// </summary>
        [JsonPropertyName("breakpointId")]
        public string BreakpointId { get; set; } = "";
        /// <summary>
        /// Location this breakpoint resolved into.
        /// </summary>
        [JsonPropertyName("actualLocation")]
        public UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.Location ActualLocation { get; set; } = new Location();
    }
}
