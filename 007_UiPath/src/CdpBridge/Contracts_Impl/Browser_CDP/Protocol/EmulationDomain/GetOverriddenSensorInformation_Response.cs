#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Return values of Emulation.getOverriddenSensorInformation
    /// </summary>
    public class GetOverriddenSensorInformation_Response
    {
        /// <summary>
        /// Requested sampling frequency of the overridden sensor. It is a double, so fractional
        /// rates keep their value.
        /// </summary>
        [JsonPropertyName("requestedSamplingFrequency")]
        public double RequestedSamplingFrequency { get; set; }
    }
}
