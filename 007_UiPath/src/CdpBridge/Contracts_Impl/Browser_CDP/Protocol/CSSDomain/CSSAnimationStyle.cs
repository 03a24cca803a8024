#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS.CSSAnimationStyle
    /// CSS style coming from animations with the name of the animation.
    /// </summary>
    public class CSSAnimationStyle
    {
        /// <summary>
        /// The name of the animation.
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        /// <summary>
        /// The style coming from the animation.
        /// </summary>
        [JsonPropertyName("style")]
        public CSSStyle Style { get; set; } = new();
    }
}
