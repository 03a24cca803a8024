#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain
{
    /// <summary>
    /// Runtime.InternalPropertyDescriptor
    /// Object internal property descriptor. This property isn't normally visible in JavaScript code.
    /// </summary>
    public class InternalPropertyDescriptor
    {
        /// <summary>
        /// Conventional property name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// The value associated with the property.
        /// </summary>
        [JsonPropertyName("value")]
        public RemoteObject? Value { get; set; }
    }
}
