#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CSSDomain
{
    /// <summary>
    /// CSS.MediaQuery
    /// Media query descriptor.
    /// </summary>
    public class MediaQuery
    {
        /// <summary>
        /// Array of media query expressions.
        /// </summary>
        [JsonPropertyName("expressions")]
        public List<MediaQueryExpression> Expressions { get; set; } = new();

        /// <summary>
        /// Whether the media query condition is satisfied.
        /// </summary>
        [JsonPropertyName("active")]
        public bool Active { get; set; }
    }
}
