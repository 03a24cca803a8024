#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Return values of Emulation.setVirtualTimePolicy
    /// Turns on virtual time for all frames (replacing real-time with a synthetic time source) and sets
    /// the current virtual time policy.  Note this supersedes any previous time budget.
    /// </summary>
    public class SetVirtualTimePolicy_Response
    {
        /// <summary>
        /// Absolute timestamp at which virtual time was first enabled (up time in milliseconds).
        /// </summary>
        [JsonPropertyName("virtualTimeTicksBase")]
        public double VirtualTimeTicksBase { get; set; }
    }
}
