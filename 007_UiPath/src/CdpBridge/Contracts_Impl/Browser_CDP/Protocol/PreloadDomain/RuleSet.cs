#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PreloadDomain
{
    /// <summary>
    /// Preload.RuleSet
    /// Corresponds to SpeculationRuleSet
    /// </summary>
    public class RuleSet
    {
        [JsonPropertyName("id")]
        public string Id { get; set; } = "";

        /// <summary>
        /// Identifies a document which the rule set is associated with.
        /// </summary>
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

        /// <summary>
        /// Source text of JSON representing the rule set. If it comes from
        /// `&lt;script&gt;` tag, it is the textContent of the node. Note that it is
        /// a JSON for valid case.
        ///
        /// See also:
        /// - https://wicg.github.io/nav-speculation/speculation-rules.html
        /// - https://github.com/WICG/nav-speculation/blob/main/triggers.md
        /// </summary>
        [JsonPropertyName("sourceText")]
        public string SourceText { get; set; } = "";

        /// <summary>
        /// A speculation rule set is either added through an inline
        /// `&lt;script&gt;` tag or through an external resource via the
        /// 'Speculation-Rules' HTTP header. For the first case, we include
        /// the BackendNodeId of the relevant `&lt;script&gt;` tag. For the second
        /// case, we include the external URL where the rule set was loaded
        /// from, and also RequestId if Network domain is enabled.
        ///
        /// See also:
        /// - https://wicg.github.io/nav-speculation/speculation-rules.html#speculation-rules-script
        /// - https://wicg.github.io/nav-speculation/speculation-rules.html#speculation-rules-header
        /// </summary>
        [JsonPropertyName("backendNodeId")]
        public int? BackendNodeId { get; set; }

        [JsonPropertyName("url")]
        public string? Url { get; set; }

        [JsonPropertyName("requestId")]
        public string? RequestId { get; set; }

        /// <summary>
        /// Error information
        /// `errorMessage` is null iff `errorType` is null.
        /// </summary>
        [JsonPropertyName("errorType")]
        public string? ErrorType { get; set; }

        /// <summary>
        /// TODO(https://crbug.com/1425354): Replace this property with structured error.
        /// </summary>
        [JsonPropertyName("errorMessage")]
        public string? ErrorMessage { get; set; }

        /// <summary>
        /// For more details, see:
        /// https://github.com/WICG/nav-speculation/blob/main/speculation-rules-tags.md
        /// </summary>
        [JsonPropertyName("tag")]
        public string? Tag { get; set; }
    }
}
