#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.BluetoothEmulationDomain
{
    /// <summary>
    /// Parameters of the BluetoothEmulation.gattOperationReceived event
    /// Event for when a GATT operation of |type| to the peripheral with |address|
    /// happened.
    /// </summary>
    public class GattOperationReceived_Parameters
    {
        [JsonPropertyName("address")]
        public string Address { get; set; } = "";

        [JsonPropertyName("type")]
        public string Type { get; set; } = "";
    }
}
