using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Reply to setting a breakpoint by URL. Locations may be empty when nothing matched yet, but
    /// BreakpointId can still be valid for later use.
    /// </summary>
    public class SetBreakpointByUrl_Response
    {
        /// <summary>
        /// Id of the created breakpoint for further reference.
        /// </summary>
        [JsonPropertyName("breakpointId")]
        public string BreakpointId { get; set; } = "";
        /// <summary>
        /// List of the locations this breakpoint resolved into upon addition.
        /// </summary>
        [JsonPropertyName("locations")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.Location> Locations { get; set; } = new List<Location>();
    }
}
