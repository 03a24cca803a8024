#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{
    /// <summary>
    /// Parameters of the BluetoothEmulation.descriptorOperationReceived event
    /// Event for when a descriptor operation of |type| to the descriptor
    /// respresented by |descriptorId| happened. |data| is expected to exist when
    /// |type| is write.
    /// </summary>
    public class DescriptorOperationReceived_Parameters
    {
        [JsonPropertyName("descriptorId")]
        public string DescriptorId { get; set; } = "";

        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        [JsonPropertyName("data")]
        public string? Data { get; set; }
    }
}
