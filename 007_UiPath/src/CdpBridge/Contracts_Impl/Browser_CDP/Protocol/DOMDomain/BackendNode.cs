#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// DOM.BackendNode
    /// Backend node with a friendly name.
    /// </summary>
    public class BackendNode
    {
        /// <summary>
        /// `Node`'s nodeType.
        /// </summary>
        [JsonPropertyName("nodeType")]
        public int NodeType { get; set; }

        /// <summary>
        /// `Node`'s nodeName.
        /// </summary>
        [JsonPropertyName("nodeName")]
        public string NodeName { get; set; } = "";

        [JsonPropertyName("backendNodeId")]
        public int BackendNodeId { get; set; }
    }
}
