#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.ScopeExtension
    /// </summary>
    public class ScopeExtension
    {
        /// <summary>
        /// Instead of using tuple, this field always returns the serialized string
        /// for easy understanding and comparison.
        /// </summary>
        [JsonPropertyName("origin")]
        public string Origin { get; set; } = "";

        [JsonPropertyName("hasOriginWildcard")]
        public bool HasOriginWildcard { get; set; }
    }
}
