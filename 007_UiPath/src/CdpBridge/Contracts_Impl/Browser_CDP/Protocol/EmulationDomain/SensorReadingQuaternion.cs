#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Emulation.SensorReadingQuaternion
    /// </summary>
    public class SensorReadingQuaternion
    {
        /// <summary>
        /// Quaternion components x, y, z and scalar w. Each reads as 0 when its field is absent.
        /// </summary>
        [JsonPropertyName("x")]
        public double X { get; set; }

        [JsonPropertyName("y")]
        public double Y { get; set; }

        [JsonPropertyName("z")]
        public double Z { get; set; }

        [JsonPropertyName("w")]
        public double W { get; set; }
    }
}
