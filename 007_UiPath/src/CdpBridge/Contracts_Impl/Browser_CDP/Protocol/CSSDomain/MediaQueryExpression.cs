#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS.MediaQueryExpression
    /// Media query expression descriptor.
    /// </summary>
    public class MediaQueryExpression
    {
        /// <summary>
        /// Media query expression value.
        /// </summary>
        [JsonPropertyName("value")]
        public double Value { get; set; }

        /// <summary>
        /// Media query expression units.
        /// </summary>
        [JsonPropertyName("unit")]
        public string Unit { get; set; } = "";

        /// <summary>
        /// Media query expression feature.
        /// </summary>
        [JsonPropertyName("feature")]
        public string Feature { get; set; } = "";

        /// <summary>
        /// The associated range of the value text in the enclosing stylesheet (if available).
        /// </summary>
        [JsonPropertyName("valueRange")]
        public SourceRange? ValueRange { get; set; }

        /// <summary>
        /// Computed length of media query expression (if applicable).
        /// </summary>
        [JsonPropertyName("computedLength")]
        public double? ComputedLength { get; set; }
    }
}
