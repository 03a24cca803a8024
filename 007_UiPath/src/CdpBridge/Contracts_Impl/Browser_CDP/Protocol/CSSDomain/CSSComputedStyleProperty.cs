#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS.CSSComputedStyleProperty
    /// </summary>
    public class CSSComputedStyleProperty
    {
        /// <summary>
        /// Computed style property name.
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// Computed style property value.
        /// </summary>
        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }
}
