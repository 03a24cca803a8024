/*
 * Carries two integer lists under the JSON keys "index" and "value". NodeTreeSnapshot uses it for
 * ContentDocumentIndex, whose summary calls the value an index into the snapshot's document list.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    public class RareIntegerData
    {
        /// <summary>
        /// Both lists start empty, so a payload missing either key leaves an empty list rather than
        /// null.
        /// </summary>
        [JsonPropertyName("index")]
        public System.Collections.Generic.List<int> Index { get; set; } = new System.Collections.Generic.List<int>();
        [JsonPropertyName("value")]
        public System.Collections.Generic.List<int> Value { get; set; } = new System.Collections.Generic.List<int>();
    }
}
