using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    /// <summary>
    /// Table containing nodes.
    /// </summary>
    public class NodeTreeSnapshot
    {
        /// <summary>
        /// Parent node index.
        /// </summary>
        [JsonPropertyName("parentIndex")]
        public System.Collections.Generic.List<int> ParentIndex { get; set; }
        /// <summary>
        /// `Node`'s nodeType.
        /// </summary>
        [JsonPropertyName("nodeType")]
        public System.Collections.Generic.List<int> NodeType { get; set; }
        /// <summary>
        /// Type of the shadow root the `Node` is in. String values are equal to the `ShadowRootType` enum.
        /// </summary>
        [JsonPropertyName("shadowRootType")]
        public RareStringData ShadowRootType { get; set; }
        /// <summary>
        /// `Node`'s nodeName.
        /// </summary>
        [JsonPropertyName("nodeName")]
        public System.Collections.Generic.List<int> NodeName { get; set; }
        /// <summary>
        /// `Node`'s nodeValue.
        /// </summary>
        [JsonPropertyName("nodeValue")]
        public System.Collections.Generic.List<int> NodeValue { get; set; }
        /// <summary>
        /// `Node`'s id, corresponds to DOM.Node.backendNodeId.
        /// </summary>
        [JsonPropertyName("backendNodeId")]
        public System.Collections.Generic.List<int> BackendNodeId { get; set; }
        /// <summary>
        /// Attributes of an `Element` node. Flatten name, value pairs.
        /// </summary>
        [JsonPropertyName("attributes")]
        public System.Collections.Generic.List<System.Collections.Generic.List<int>> Attributes { get; set; }
        /// <summary>
        /// Only set for textarea elements, contains the text value.
        /// </summary>
        [JsonPropertyName("textValue")]
        public RareStringData TextValue { get; set; }
        /// <summary>
        /// Only set for input elements, contains the input's associated text value.
        /// </summary>
        [JsonPropertyName("inputValue")]
        public RareStringData InputValue { get; set; }
        /// <summary>
        /// Only set for radio and checkbox input elements, indicates if the element has been checked
        /// </summary>
        [JsonPropertyName("inputChecked")]
        public RareBooleanData InputChecked { get; set; }
        /// <summary>
        /// Only set for option elements, indicates if the element has been selected
        /// </summary>
        [JsonPropertyName("optionSelected")]
        public RareBooleanData OptionSelected { get; set; }
        /// <summary>
        /// The index of the document in the list of the snapshot documents.
        /// </summary>
        [JsonPropertyName("contentDocumentIndex")]
        public RareIntegerData ContentDocumentIndex { get; set; }
        /// <summary>
        /// Type of a pseudo element node.
        /// </summary>
        [JsonPropertyName("pseudoType")]
        public RareStringData PseudoType { get; set; }
        /// <summary>
        /// Pseudo element identifier for this node. Only present if there is a
        /// valid pseudoType.
        /// </summary>
        [JsonPropertyName("pseudoIdentifier")]
        public RareStringData PseudoIdentifier { get; set; }
        /// <summary>
        /// Whether this DOM node responds to mouse clicks. This includes nodes that have had click
        /// event listeners attached via JavaScript as well as anchor tags that naturally navigate when
        /// clicked.
        /// </summary>
        [JsonPropertyName("isClickable")]
        public RareBooleanData IsClickable { get; set; }
        /// <summary>
        /// The selected source URL for each DOM node, if any.
        /// </summary>
        [JsonPropertyName("currentSourceURL")]
        public RareStringData CurrentSourceURL { get; set; }
        /// <summary>
        /// The url of the script (if any) that generates this node.
        /// </summary>
        [JsonPropertyName("originURL")]
        public RareStringData OriginURL { get; set; }
    }
}
