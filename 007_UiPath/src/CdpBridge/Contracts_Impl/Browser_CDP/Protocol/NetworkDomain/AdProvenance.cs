#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Network.AdProvenance
    /// Represents the provenance of an ad resource or element. Only one of
    /// `filterlistRule` or `adScriptAncestry` can be set. If `filterlistRule`
    /// is provided, the resource URL directly matches a filter list rule. If
    /// `adScriptAncestry` is provided, an ad script initiated the resource fetch or
    /// appended the element to the DOM. If neither is provided, the entity is
    /// known to be an ad, but provenance tracking information is unavailable.
    /// </summary>
    public class AdProvenance
    {
        /// <summary>
        /// The filterlist rule that matched, if any.
        /// </summary>
        [JsonPropertyName("filterlistRule")]
        public string? FilterlistRule { get; set; }

        /// <summary>
        /// The script ancestry that created the ad, if any.
        /// Note: depending on the context, this may represent the full ancestry up
        /// to the root script, or it may contain only one script representing the
        /// immediate ancestor.
        /// </summary>
        [JsonPropertyName("adScriptAncestry")]
        public AdAncestry? AdScriptAncestry { get; set; }
    }
}
