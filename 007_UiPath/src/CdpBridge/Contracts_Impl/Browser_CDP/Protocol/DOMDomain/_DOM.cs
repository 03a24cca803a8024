using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

using System.Text.Json.Serialization;

using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDebuggerDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    /// <summary>
    /// Response to a request for the class names found in a subtree. The list starts empty, so a
    /// reply without "classNames" gives no entries rather than null.
    /// </summary>
    public class CollectClassNamesFromSubtree_Response
    {
        // Class name list.
        [JsonPropertyName("classNames")]
        public List<string> ClassNames { get; set; } = new List<string>();
    }

    /// <summary>
    /// Response to a node copy. The returned id is the copy's own id, not the id of the source
    /// node.
    /// </summary>
    public class CopyTo_Response
    {
        // New node's id.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response to a node description. Node is never null after construction, even if the reply
    /// leaves "node" out.
    /// </summary>
    public class DescribeNode_Response
    {
        // Node description.
        [JsonPropertyName("node")]
        public Node Node { get; set; } = new Node();
    }

    /// <summary>
    /// Response with a node's attributes. Names and values alternate, so for ["id","a","class","b"]
    /// even indexes are names and odd indexes are their values. The count is always even when well
    /// formed.
    /// </summary>
    public class GetAttributes_Response
    {
        // An interleaved array of node attribute names and values.
        [JsonPropertyName("attributes")]
        public List<string> Attributes { get; set; } = new List<string>();
    }

    /// <summary>
    /// Response with the box model of a node. It defaults to an empty BoxModel so callers need no
    /// null check.
    /// </summary>
    public class GetBoxModel_Response
    {
        // Box model for the node.
        [JsonPropertyName("model")]
        public BoxModel Model { get; set; } = new BoxModel();
    }

    /// <summary>
    /// Response with layout quads. Each inner list is one quad, given as a flat list of coordinates
    /// relative to the viewport.
    /// </summary>
    public class GetContentQuads_Response
    {
        // Quads that describe node layout relative to viewport.
        [JsonPropertyName("quads")]
        public List<List<double>> Quads { get; set; } = new List<List<double>>();
    }

    /// <summary>
    /// Response with the document root. Children hang off Root, so the whole tree comes back as one
    /// nested value.
    /// </summary>
    public class GetDocument_Response
    {
        // Resulting node.
        [JsonPropertyName("root")]
        public Node Root { get; set; } = new Node();
    }

    /// <summary>
    /// Response with the document as one flat list. Nodes arrive as a list here instead of nested
    /// under a root.
    /// </summary>
    public class GetFlattenedDocument_Response
    {
        // Resulting node.
        [JsonPropertyName("nodes")]
        public List<Node> Nodes { get; set; } = new List<Node>();
    }

    /// <summary>
    /// Response with the ids of nodes in a subtree that match a style query.
    /// </summary>
    public class GetNodesForSubtreeByStyle_Response
    {
        // Resulting nodes.
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Response for a hit test at a point. BackendNodeId and FrameId are always filled in, while
    /// NodeId is nullable and stays null when the reply has no "nodeId".
    /// </summary>
    public class GetNodeForLocation_Response
    {
        // Resulting node.
        [JsonPropertyName("backendNodeId")]
        public int BackendNodeId { get; set; }

        // Frame this node belongs to.
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } = "";

        // Id of the node at given coordinates, only when enabled and requested document.
        [JsonPropertyName("nodeId")]
        public int? NodeId { get; set; }
    }

    /// <summary>
    /// Response with a node's outer HTML. It defaults to an empty string, so a missing field reads
    /// the same as empty markup.
    /// </summary>
    public class GetOuterHTML_Response
    {
        // Outer HTML markup.
        [JsonPropertyName("outerHTML")]
        public string OuterHTML { get; set; } = "";
    }

    /// <summary>
    /// Response with the node that bounds relayout for the given node.
    /// </summary>
    public class GetRelayoutBoundary_Response
    {
        // Relayout boundary node id for the given node.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response with one page of search results. The ids refer to a search session started by
    /// PerformSearch.
    /// </summary>
    public class GetSearchResults_Response
    {
        // Ids of the search result nodes.
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Response to a node move. The moved node gets a new id, so callers must stop using the old
    /// one.
    /// </summary>
    public class MoveTo_Response
    {
        // New id of the moved node.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response that opens a search session. SearchId names the session for later result requests,
    /// and ResultCount is the upper bound for result indexes.
    /// </summary>
    public class PerformSearch_Response
    {
        // Unique search session identifier.
        [JsonPropertyName("searchId")]
        public string SearchId { get; set; } = "";

        // Number of search results.
        [JsonPropertyName("resultCount")]
        public int ResultCount { get; set; }
    }

    /// <summary>
    /// Response that maps a path to a node id on the client side.
    /// </summary>
    public class PushNodeByPathToFrontend_Response
    {
        // Id of the node for given path.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response that maps backend ids to node ids. The entries follow the same order as the
    /// backendNodeIds that were sent.
    /// </summary>
    public class PushNodesByBackendIdsToFrontend_Response
    {
        // The array of ids of pushed nodes that correspond to the backend ids specified in
        // backendNodeIds.
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Response with the single match of a selector query.
    /// </summary>
    public class QuerySelector_Response
    {
        // Query selector result.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response with every match of a selector query. It is an empty list when nothing matches.
    /// </summary>
    public class QuerySelectorAll_Response
    {
        // Query selector result.
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Response with the ids of top layer elements.
    /// </summary>
    public class GetTopLayerElements_Response
    {
        // NodeIds of top layer elements
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Response with the element that matches a relation query.
    /// </summary>
    public class GetElementByRelation_Response
    {
        // NodeId of the element matching the queried relation.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response that turns a script object into a node id.
    /// </summary>
    public class RequestNode_Response
    {
        // Node id for given object.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response that turns a node into a script object wrapper. It defaults to an empty
    /// RemoteObject.
    /// </summary>
    public class ResolveNode_Response
    {
        // JavaScript object wrapper for given node.
        [JsonPropertyName("object")]
        public RemoteObject Object { get; set; } = new RemoteObject();
    }

    /// <summary>
    /// Response with a node's creation stack trace. Creation has no default value, so it stays null
    /// when the reply leaves it out.
    /// </summary>
    public class GetNodeStackTraces_Response
    {
        // Creation stack trace, if available.
        [JsonPropertyName("creation")]
        public StackTrace Creation { get; set; }
    }

    /// <summary>
    /// Response with the file path behind a file input node.
    /// </summary>
    public class GetFileInfo_Response
    {
        // Path of the file.
        [JsonPropertyName("path")]
        public string Path { get; set; } = "";
    }

    /// <summary>
    /// Response with the detached nodes. The list starts empty.
    /// </summary>
    public class GetDetachedDomNodes_Response
    {
        // The list of detached nodes
        [JsonPropertyName("detachedNodes")]
        public List<DetachedElementInfo> DetachedNodes { get; set; } = new List<DetachedElementInfo>();
    }

    /// <summary>
    /// Response to a rename. Renaming yields a new node id, so the old id is no longer valid.
    /// </summary>
    public class SetNodeName_Response
    {
        // New node's id.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Response with the node that owns a frame. NodeId is nullable and stays null when the reply
    /// has no "nodeId".
    /// </summary>
    public class GetFrameOwner_Response
    {
        // Resulting node.
        [JsonPropertyName("backendNodeId")]
        public int BackendNodeId { get; set; }

        // Id of the node at given coordinates, only when enabled and requested document.
        [JsonPropertyName("nodeId")]
        public int? NodeId { get; set; }
    }

    /// <summary>
    /// Response with the container of a node. The id is null when no container was found.
    /// </summary>
    public class GetContainerForNode_Response
    {
        // The container node for the given node, or null if not found.
        [JsonPropertyName("nodeId")]
        public int? NodeId { get; set; }
    }

    /// <summary>
    /// Response with the descendants whose container queries target the given container.
    /// </summary>
    public class GetQueryingDescendantsForContainer_Response
    {
        // Descendant nodes with container queries against the given container.
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Response with the anchor element of a node.
    /// </summary>
    public class GetAnchorElement_Response
    {
        // NodeId of the matching anchor element.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }


    /// <summary>
    /// Event payload sent when an attribute is set or changed on a node.
    /// </summary>
    public class AttributeModified_Parameters
    {
        // Id of the node that has changed.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        // Attribute name.
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";

        // Attribute value.
        [JsonPropertyName("value")]
        public string Value { get; set; } = "";
    }

    /// <summary>
    /// Event payload sent when an attribute is removed from a node.
    /// </summary>
    public class AttributeRemoved_Parameters
    {
        // Id of the node that has changed.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        // A ttribute name.
        [JsonPropertyName("name")]
        public string Name { get; set; } = "";
    }

    /// <summary>
    /// Event payload sent when the text data of a node changes.
    /// </summary>
    public class CharacterDataModified_Parameters
    {
        // Id of the node that has changed.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        // New text value.
        [JsonPropertyName("characterData")]
        public string CharacterData { get; set; } = "";
    }

    /// <summary>
    /// Event payload sent when the child count of a node changes. It carries only the new count,
    /// not the children themselves.
    /// </summary>
    public class ChildNodeCountUpdated_Parameters
    {
        // Id of the node that has changed.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        // New node count.
        [JsonPropertyName("childNodeCount")]
        public int ChildNodeCount { get; set; }
    }

    /// <summary>
    /// Event payload sent when a child is inserted. PreviousNodeId is a plain int, so a missing
    /// sibling reads as 0.
    /// </summary>
    public class ChildNodeInserted_Parameters
    {
        // Id of the node that has changed.
        [JsonPropertyName("parentNodeId")]
        public int ParentNodeId { get; set; }

        // If of the previous siblint.
        [JsonPropertyName("previousNodeId")]
        public int PreviousNodeId { get; set; }

        // Inserted node data.
        [JsonPropertyName("node")]
        public Node Node { get; set; } = new Node();
    }

    /// <summary>
    /// Event payload sent when a child is removed from its parent.
    /// </summary>
    public class ChildNodeRemoved_Parameters
    {
        // Parent id.
        [JsonPropertyName("parentNodeId")]
        public int ParentNodeId { get; set; }

        // Id of the node that has been removed.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Event payload sent when the distributed nodes of an insertion point change.
    /// </summary>
    public class DistributedNodesUpdated_Parameters
    {
        // Insertion point where distrubuted nodes were updated.
        [JsonPropertyName("insertionPointId")]
        public int InsertionPointId { get; set; }

        // Distributed nodes for given insertion point.
        [JsonPropertyName("distributedNodes")]
        public List<BackendNode> DistributedNodes { get; set; } = new List<BackendNode>();
    }

    /// <summary>
    /// Event with no payload fields. Ids held from before this event should be treated as stale.
    /// </summary>
    public class DocumentUpdated_Parameters
    {
    }

    /// <summary>
    /// Event payload that lists nodes whose inline styles were invalidated.
    /// </summary>
    public class InlineStyleInvalidated_Parameters
    {
        // Ids of the nodes for which the inline styles have been invalidated.
        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Event payload sent when a pseudo element is added to a parent element.
    /// </summary>
    public class PseudoElementAdded_Parameters
    {
        // Pseudo element's parent element id.
        [JsonPropertyName("parentId")]
        public int ParentId { get; set; }

        // The added pseudo element.
        [JsonPropertyName("pseudoElement")]
        public Node PseudoElement { get; set; } = new Node();
    }

    /// <summary>
    /// Event with no payload fields. It only signals that the top layer changed.
    /// </summary>
    public class TopLayerElementsUpdated_Parameters
    {
    }

    /// <summary>
    /// Event payload sent when a node's scrollable state changes.
    /// </summary>
    public class ScrollableFlagUpdated_Parameters
    {
        // Id of the node.
        [JsonPropertyName("nodeId")]
        public int NodeId { get; set; }

        // If the node is scrollable.
        [JsonPropertyName("isScrollable")]
        public bool IsScrollable { get; set; }
    }

    /// <summary>
    /// Event payload sent when a pseudo element is removed from its parent.
    /// </summary>
    public class PseudoElementRemoved_Parameters
    {
        // Pseudo element's parent element id.
        [JsonPropertyName("parentId")]
        public int ParentId { get; set; }

        // The removed pseudo element id.
        [JsonPropertyName("pseudoElementId")]
        public int PseudoElementId { get; set; }
    }

    /// <summary>
    /// Event payload that fills in the children of a parent node.
    /// </summary>
    public class SetChildNodes_Parameters
    {
        // Parent node id to populate with children.
        [JsonPropertyName("parentId")]
        public int ParentId { get; set; }

        // Child nodes array.
        [JsonPropertyName("nodes")]
        public List<Node> Nodes { get; set; } = new List<Node>();
    }

    /// <summary>
    /// Event payload sent when a shadow root is removed from its host.
    /// </summary>
    public class ShadowRootPopped_Parameters
    {
        // Host element id.
        [JsonPropertyName("hostId")]
        public int HostId { get; set; }

        // Shadow root id.
        [JsonPropertyName("rootId")]
        public int RootId { get; set; }
    }

    /// <summary>
    /// Event payload sent when a shadow root is attached to a host.
    /// </summary>
    public class ShadowRootPushed_Parameters
    {
        // Host element id.
        [JsonPropertyName("hostId")]
        public int HostId { get; set; }

        // Shadow root.
        [JsonPropertyName("root")]
        public Node Root { get; set; } = new Node();
    }
}
