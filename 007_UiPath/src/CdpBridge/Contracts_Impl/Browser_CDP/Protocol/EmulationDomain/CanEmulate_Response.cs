#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Return values of Emulation.canEmulate
    /// Tells whether emulation is supported.
    /// </summary>
    public class CanEmulate_Response
    {
        /// <summary>
        /// True if emulation is supported.
        /// </summary>
        [JsonPropertyName("result")]
        public bool Result { get; set; }
    }
}
