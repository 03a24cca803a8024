/*
 * Holds the reply listing every location where a breakpoint could be set in the requested range.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain
{
    /// <summary>
    /// Locations starts as an empty list, so a reply without matches can be enumerated without a
    /// null check.
    /// </summary>
    public class GetPossibleBreakpoints_Response
    {
        /// <summary>
        /// List of the possible breakpoint locations.
        /// </summary>
        [JsonPropertyName("locations")]
        public List<UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DebuggerDomain.BreakLocation> Locations { get; set; } = new List<BreakLocation>();
    }
}
