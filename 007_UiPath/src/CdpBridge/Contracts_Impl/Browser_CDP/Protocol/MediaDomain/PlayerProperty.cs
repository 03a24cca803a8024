#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MediaDomain
{
    /// <summary>
    /// Media.PlayerProperty
    /// Corresponds to kMediaPropertyChange
    /// </summary>
    public class PlayerProperty
    {
        /// <summary>
        /// Name of the changed property and its new value. Both are carried as strings, whatever
        /// the underlying type.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
