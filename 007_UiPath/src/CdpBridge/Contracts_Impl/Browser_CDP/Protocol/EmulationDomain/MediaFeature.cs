#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EmulationDomain
{
    /// <summary>
    /// Emulation.MediaFeature
    /// </summary>
    public class MediaFeature
    {
        /// <summary>
        /// Feature name and value are both strings, even for numeric media features.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
