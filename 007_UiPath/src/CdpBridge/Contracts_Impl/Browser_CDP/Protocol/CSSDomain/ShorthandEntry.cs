#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS.ShorthandEntry
    /// </summary>
    public class ShorthandEntry
    {
        /// <summary>
        /// Shorthand name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Shorthand value.
        /// </summary>
        [JsonPropertyName("value")]
        public string Value { get; set; } = "";

        /// <summary>
        /// Whether the property has "!important" annotation (implies `false` if absent).
        /// </summary>
        [JsonPropertyName("important")]
        public bool? Important { get; set; }
    }
}
