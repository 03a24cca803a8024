#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain
{
    /// <summary>
    /// Page.BackForwardCacheNotRestoredExplanation
    /// </summary>
    public class BackForwardCacheNotRestoredExplanation
    {
        /// <summary>
        /// Type of the reason
        /// </summary>
        [JsonPropertyName("type")]
        public string Type { get; set; } = "";

        /// <summary>
        /// Not restored reason
        /// </summary>
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";

        /// <summary>
        /// Context associated with the reason. The meaning of this context is
        /// dependent on the reason:
        /// - EmbedderExtensionSentMessageToCachedFrame: the extension ID.
        /// </summary>
        [JsonPropertyName("context")]
        public string? Context { get; set; }

        [JsonPropertyName("details")]
        public List<BackForwardCacheBlockingDetails>? Details { get; set; }
    }
}
