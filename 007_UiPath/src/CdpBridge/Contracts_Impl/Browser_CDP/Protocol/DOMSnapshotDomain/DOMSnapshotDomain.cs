using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

using System.Text.Json.Serialization;

using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDebuggerDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    /// <summary>
    /// Computed style given as a list of name and value pairs.
    /// </summary>
    public class ComputedStyle
    {
        // Name/value pairs of computed style properties.
        [JsonPropertyName("properties")]
        public List<NameValue> Properties { get; set; } = new List<NameValue>();
    }

    /// <summary>
    /// One node in a flat snapshot array. Links to other nodes are indexes into that same array,
    /// not node ids.
    /// </summary>
    public class DOMNode
    {
        // currentSourceURL
        [JsonPropertyName("currentSourceURL")]
        public string? CurrentSourceURL { get; set; }

        // originURL
        [JsonPropertyName("originURL")]
        public string? OriginURL { get; set; }

        [JsonPropertyName("nodeName")]
        public string NodeName { get; set; } = "";
        [JsonPropertyName("nodeValue")]
        public string NodeValue { get; set; } = "";
        [JsonPropertyName("nodeType")]
        public int NodeType { get; set; }
        [JsonPropertyName("textValue")]
        public string? TextValue { get; set; }
        [JsonPropertyName("inputValue")]
        public string? InputValue { get; set; }
        [JsonPropertyName("inputChecked")]
        public bool? InputChecked { get; set; }
        [JsonPropertyName("optionSelected")]
        public bool? OptionSelected { get; set; }
        [JsonPropertyName("backendNodeId")]
        public int BackendNodeId { get; set; }
        /// <summary>
        /// These are indexes into the snapshot node array. ChildNodeIndexes has no default value,
        /// so it can be null.
        /// </summary>
        [JsonPropertyName("childNodeIndexes")]
        public List<int> ChildNodeIndexes { get; set; }
        [JsonPropertyName("attributes")]
        public List<NameValue> Attributes { get; set; }
        [JsonPropertyName("pseudoElementIndexes")]
        public List<int> PseudoElementIndexes { get; set; }
        /// <summary>
        /// This is an index into the layout node array, and it is null when the node has no layout
        /// object.
        /// </summary>
        [JsonPropertyName("layoutNodeIndex")]
        public int? LayoutNodeIndex { get; set; }
        [JsonPropertyName("documentURL")]
        public string? DocumentURL { get; set; }
        [JsonPropertyName("baseURL")]
        public string? BaseURL { get; set; }
        [JsonPropertyName("contentLanguage")]
        public string? ContentLanguage { get; set; }
        [JsonPropertyName("documentEncoding")]
        public string? DocumentEncoding { get; set; }
        [JsonPropertyName("publicId")]
        public string? PublicId { get; set; }
        [JsonPropertyName("systemId")]
        public string? SystemId { get; set; }
        [JsonPropertyName("frameId")]
        public string? FrameId { get; set; }
        /// <summary>
        /// This is an index into the node array that points to the document of a frame owner.
        /// </summary>
        [JsonPropertyName("contentDocumentIndex")]
        public int? ContentDocumentIndex { get; set; }
        [JsonPropertyName("pseudoType")]
        public string? PseudoType { get; set; }
        [JsonPropertyName("shadowRootType")]
        public string? ShadowRootType { get; set; }
        [JsonPropertyName("isClickable")]
        public bool? IsClickable { get; set; }
        [JsonPropertyName("eventListeners")]
        public List<EventListener>? EventListeners { get; set; }
        [JsonPropertyName("scrollOffsetX")]
        public double? ScrollOffsetX { get; set; }
        [JsonPropertyName("scrollOffsetY")]
        public double? ScrollOffsetY { get; set; }
    }

    /// <summary>
    /// Snapshot of one document. The fields from DocumentURL to FrameId hold an int instead of the
    /// text itself, so they must be looked up before they can be read as text.
    /// </summary>
    public class DocumentSnapshot
    {
        // Document URL that "Document" refers to.
        [JsonPropertyName("documentURL")]
        public int DocumentURL { get; set; }

        // Document title.
        [JsonPropertyName("title")]
        public int Title { get; set; }

        // Base URL that "Document" refers to.
        [JsonPropertyName("baseURL")]
        public int BaseURL { get; set; }

        // Contains the document's content language.
        [JsonPropertyName("contentLanguage")]
        public int ContentLanguage { get; set; }

        // Contains the document's character set encoding.
        [JsonPropertyName("encodingName")]
        public int EncodingName { get; set; }

        // DocumentType node's publicId.
        [JsonPropertyName("publicId")]
        public int PublicId { get; set; }

        // DocumentType node's systemId.
        [JsonPropertyName("systemId")]
        public int SystemId { get; set; }

        // Frame ID for frame owner elements and also for the document node.
        [JsonPropertyName("frameId")]
        public int FrameId { get; set; }

        // A table with dom nodes.
        [JsonPropertyName("nodes")]
        public NodeTreeSnapshot Nodes { get; set; } = new NodeTreeSnapshot();

        // The nodes in the layout tree.
        [JsonPropertyName("layout")]
        public LayoutTreeSnapshot Layout { get; set; } = new LayoutTreeSnapshot();

        // The post-layout inline text nodes.
        [JsonPropertyName("textBoxes")]
        public TextBoxSnapshot TextBoxes { get; set; } = new TextBoxSnapshot();

        // Horizontal scroll offset.
        [JsonPropertyName("scrollOffsetX")]
        public double? ScrollOffsetX { get; set; }

        // Vertical scroll offset.
        [JsonPropertyName("scrollOffsetY")]
        public double? ScrollOffsetY { get; set; }

        // Document content width.
        [JsonPropertyName("contentWidth")]
        public double? ContentWidth { get; set; }

        // Document content height.
        [JsonPropertyName("contentHeight")]
        public double? ContentHeight { get; set; }
    }

    /// <summary>
    /// One line fragment of laid-out text. For example, with StartCharacterIndex 4 and
    /// NumCharacters 3, the fragment covers characters 4 to 6.
    /// </summary>
    public class InlineTextBox
    {
        // The absolute position bounding box.
        [JsonPropertyName("boundingBox")]
        public Rect BoundingBox { get; set; } = new Rect();

        // The starting index in characters, for this post layout textbox substring.
        [JsonPropertyName("startCharacterIndex")]
        public int StartCharacterIndex { get; set; }

        // The number of characters in this post layout textbox substring.
        [JsonPropertyName("numCharacters")]
        public int NumCharacters { get; set; }
    }

    /// <summary>
    /// One entry in the layout tree. DomNodeIndex ties it back to the node array. LayoutText and
    /// InlineTextNodes have no default value, so they can be null.
    /// </summary>
    public class LayoutTreeNode
    {
        // Index of the corresponding node in the dom node array.
        [JsonPropertyName("domNodeIndex")]
        public int DomNodeIndex { get; set; }

        // The absolute position bounding box.
        [JsonPropertyName("boundingBox")]
        public Rect BoundingBox { get; set; } = new Rect();

        // Contents of the layout text, if any.
        [JsonPropertyName("layoutText")]
        public string LayoutText { get; set; }

        // post layout inline text nodes.
        [JsonPropertyName("inlineTextNodes")]
        public List<InlineTextBox> InlineTextNodes { get; set; }

        // Index into the `computedStyles` array returned by `captureSnapshot`.
        [JsonPropertyName("styleIndex")]
        public int? StyleIndex { get; set; }

        // Global paint order index, which is determined by the stacking order of the nodes. Nodes
        // that are painted together will have the same index. Only provided if includePaintOrder in
        // captureSnapshot was true.
        [JsonPropertyName("paintOrder")]
        public int? PaintOrder { get; set; }

        // Set to true to indicate the element begins a new stacking context.
        [JsonPropertyName("isStackingContext")]
        public bool? IsStackingContext { get; set; }
    }
}
