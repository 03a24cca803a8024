#nullable enable
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Linq;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// DOM.Node
    /// DOM interaction is implemented in terms of mirror objects that represent the actual DOM nodes.
    /// DOMNode is a base node mirror type.
    /// </summary>
    public class Node
    {
        /// <summary>
        /// Node identifier that is passed into the rest of the DOM messages as the `nodeId`. Backend
        /// will only push node with given `id` once. It is aware of all requested nodes and will only
        /// fire DOM events for nodes known to the client.
        /// </summary>
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        /// <summary>
        /// The id of the parent node if any.
        /// </summary>
        [JsonPropertyName("parentId")]
        public int? ParentId { get; set; }

        /// <summary>
        /// The BackendNodeId for this node.
        /// </summary>
        [JsonPropertyName("backendNodeId")]
        public int BackendNodeId { get; set; }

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

        /// <summary>
        /// `Node`'s localName.
        /// </summary>
        [JsonPropertyName("localName")]
        public string LocalName { get; set; } = "";

        /// <summary>
        /// `Node`'s nodeValue.
        /// </summary>
        [JsonPropertyName("nodeValue")]
        public string NodeValue { get; set; } = "";

        /// <summary>
        /// Child count for `Container` nodes.
        /// </summary>
        [JsonPropertyName("childNodeCount")]
        public int? ChildNodeCount { get; set; }

        /// <summary>
        /// Child nodes of this node when requested with children.
        /// </summary>
        [JsonPropertyName("children")]
        public List<Node>? Children { get; set; }

        /// <summary>
        /// Attributes of the `Element` node in the form of flat array `[name1, value1, name2, value2]`.
        /// </summary>
        [JsonPropertyName("attributes")]
        public List<string>? Attributes { get; set; }

        /// <summary>
        /// Document URL that `Document` or `FrameOwner` node points to.
        /// </summary>
        [JsonPropertyName("documentURL")]
        public string? DocumentURL { get; set; }

        /// <summary>
        /// Base URL that `Document` or `FrameOwner` node uses for URL completion.
        /// </summary>
        [JsonPropertyName("baseURL")]
        public string? BaseURL { get; set; }

        /// <summary>
        /// `DocumentType`'s publicId.
        /// </summary>
        [JsonPropertyName("publicId")]
        public string? PublicId { get; set; }

        /// <summary>
        /// `DocumentType`'s systemId.
        /// </summary>
        [JsonPropertyName("systemId")]
        public string? SystemId { get; set; }

        /// <summary>
        /// `DocumentType`'s internalSubset.
        /// </summary>
        [JsonPropertyName("internalSubset")]
        public string? InternalSubset { get; set; }

        /// <summary>
        /// `Document`'s XML version in case of XML documents.
        /// </summary>
        [JsonPropertyName("xmlVersion")]
        public string? XmlVersion { get; set; }

        /// <summary>
        /// `Attr`'s name.
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }

        /// <summary>
        /// `Attr`'s value.
        /// </summary>
        [JsonPropertyName("value")]
        public string? Value { get; set; }

        /// <summary>
        /// Pseudo element type for this node.
        /// </summary>
        [JsonPropertyName("pseudoType")]
        public string? PseudoType { get; set; }

        /// <summary>
        /// Pseudo element identifier for this node. Only present if there is a
        /// valid pseudoType.
        /// </summary>
        [JsonPropertyName("pseudoIdentifier")]
        public string? PseudoIdentifier { get; set; }

        /// <summary>
        /// Shadow root type.
        /// </summary>
        [JsonPropertyName("shadowRootType")]
        public string? ShadowRootType { get; set; }

        /// <summary>
        /// Frame ID for frame owner elements.
        /// </summary>
        [JsonPropertyName("frameId")]
        public string? FrameId { get; set; }

        /// <summary>
        /// Content document for frame owner elements.
        /// </summary>
        [JsonPropertyName("contentDocument")]
        public Node? ContentDocument { get; set; }

        /// <summary>
        /// Shadow root list for given element host.
        /// </summary>
        [JsonPropertyName("shadowRoots")]
        public List<Node>? ShadowRoots { get; set; }

        /// <summary>
        /// Content document fragment for template elements.
        /// </summary>
        [JsonPropertyName("templateContent")]
        public Node? TemplateContent { get; set; }

        /// <summary>
        /// Pseudo elements associated with this node.
        /// </summary>
        [JsonPropertyName("pseudoElements")]
        public List<Node>? PseudoElements { get; set; }

        /// <summary>
        /// Deprecated, as the HTML Imports API has been removed (crbug.com/937746).
        /// This property used to return the imported document for the HTMLImport links.
        /// The property is always undefined now.
        /// </summary>
        [JsonPropertyName("importedDocument")]
        public Node? ImportedDocument { get; set; }

        /// <summary>
        /// Distributed nodes for given insertion point.
        /// </summary>
        [JsonPropertyName("distributedNodes")]
        public List<BackendNode>? DistributedNodes { get; set; }

        /// <summary>
        /// Whether the node is SVG.
        /// </summary>
        [JsonPropertyName("isSVG")]
        public bool? IsSVG { get; set; }

        [JsonPropertyName("compatibilityMode")]
        public string? CompatibilityMode { get; set; }

        [JsonPropertyName("assignedSlot")]
        public BackendNode? AssignedSlot { get; set; }

        [JsonPropertyName("isScrollable")]
        public bool? IsScrollable { get; set; }

        [JsonPropertyName("affectedByStartingStyles")]
        public bool? AffectedByStartingStyles { get; set; }

        [JsonPropertyName("adoptedStyleSheets")]
        public List<string>? AdoptedStyleSheets { get; set; }

        [JsonPropertyName("adProvenance")]
        public NetworkDomain.AdProvenance? AdProvenance { get; set; }
    }
}
