#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// DOM.DetachedElementInfo
    /// A structure to hold the top-level node of a detached tree and an array of its retained descendants.
    /// </summary>
    public class DetachedElementInfo
    {
        [JsonPropertyName("treeNode")]
        public Node TreeNode { get; set; } = new();

        [JsonPropertyName("retainedNodeIds")]
        public List<int> RetainedNodeIds { get; set; } = new();
    }
}
