#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain
{
    /// <summary>
    /// Network.AdAncestry
    /// Encapsulates the script ancestry and the root script filter list rule that
    /// caused the resource or element to be labeled as an ad.
    /// </summary>
    public class AdAncestry
    {
        /// <summary>
        /// A chain of `AdScriptIdentifier`s representing the ancestry of an ad
        /// script that led to the creation of a resource or element. The chain is
        /// ordered from the script itself (lowest level) up to its root ancestor
        /// that was flagged by a filter list.
        /// </summary>
        [JsonPropertyName("ancestryChain")]
        public List<AdScriptIdentifier> AncestryChain { get; set; } = new();

        /// <summary>
        /// The filter list rule that caused the root (last) script in
        /// `ancestryChain` to be tagged as an ad.
        /// </summary>
        [JsonPropertyName("rootScriptFilterlistRule")]
        public string? RootScriptFilterlistRule { get; set; }
    }
}
