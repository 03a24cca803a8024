using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.RuntimeDomain;

#pragma warning disable CS0612, CS0618

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AccessibilityDomain
{
    /// <summary>
    /// Only NodeId has a default. Every other reference member stays null when its field is absent,
    /// so ChildIds, Properties and the AXValue members must be null-checked before use.
    /// </summary>
    public class AXNode
    {
        /// <summary>
        /// Ignored is a plain bool, so a missing field reads as false.
        /// </summary>
        [JsonPropertyName("ignored")]
        public bool Ignored { get; set; } // Whether this node is ignored for accessibility
        [JsonPropertyName("ignoredReasons")]
        public List<AXProperty> IgnoredReasons { get; set; } // Collection of reasons why this node is hidden.
        [JsonPropertyName("role")]
        public AXValue Role { get; set; } // This `Node`'s role, whether explicit or implicit.
        [JsonPropertyName("chromeRole")]
        public AXValue ChromeRole { get; set; } // This `Node`'s Chrome raw role.
        [JsonPropertyName("name")]
        public AXValue Name { get; set; } // The accessible name for this `Node`.
        [JsonPropertyName("description")]
        public AXValue Description { get; set; } // The accessible description for this `Node`.
        [JsonPropertyName("value")]
        public AXValue Value { get; set; } // The value for this `Node`.
        [JsonPropertyName("properties")]
        public List<AXProperty> Properties { get; set; } // All other properties
        [JsonPropertyName("parentId")]
        public string ParentId { get; set; } // ID for this node's parent.
        [JsonPropertyName("childIds")]
        public List<string> ChildIds { get; set; } // IDs for each of this node's child nodes.
        /// <summary>
        /// BackendDOMNodeId is nullable here, unlike in AXRelatedNode, so an absent DOM link stays
        /// null rather than 0.
        /// </summary>
        [JsonPropertyName("backendDOMNodeId")]
        public int? BackendDOMNodeId { get; set; } // The backend ID for the associated DOM node, if any.
        [JsonPropertyName("frameId")]
        public string FrameId { get; set; } // The frame ID for the frame associated with this nodes document.
        [JsonPropertyName("nodeId")]
        public string NodeId { get; set; } = ""; // Unique identifier for this node.
    }

    /// <summary>
    /// Value starts as a new AXValue, so a property without a value yields an empty object rather
    /// than null.
    /// </summary>
    public class AXProperty
    {
        [JsonPropertyName("name")]
        public string Name { get; set; } = ""; // The name of this property.
        [JsonPropertyName("value")]
        public AXValue Value { get; set; } = new AXValue(); // The value of this property.
    }

    public class AXRelatedNode
    {
        /// <summary>
        /// This is a plain int, so a missing field reads as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        [JsonPropertyName("backendDOMNodeId")]
        public int BackendDOMNodeId { get; set; } // The BackendNodeId of the related DOM node.
        [JsonPropertyName("idref")]
        public string Idref { get; set; } // The IDRef value provided, if any.
        [JsonPropertyName("text")]
        public string Text { get; set; } // The text alternative of this node in the current context.
    }

    /// <summary>
    /// Only Type has a default. The other members stay null when absent.
    /// </summary>
    public class AXValue
    {
        [JsonPropertyName("type")]
        public string Type { get; set; } = ""; // The type of this value.
        /// <summary>
        /// Kept as a JToken because the computed value may be any JSON shape, such as a string,
        /// number, boolean, object or array.
        /// </summary>
        [JsonPropertyName("value")]
#pragma warning disable CDP007
        public JToken Value { get; set; } // The computed value of this property.
#pragma warning restore CDP007
        [JsonPropertyName("relatedNodes")]
        public List<AXRelatedNode> RelatedNodes { get; set; } // One or more related nodes, if applicable.
        [JsonPropertyName("sources")]
        public List<AXValueSource> Sources { get; set; } // The sources which contributed to the computation of this property.
    }

    public class AXValueSource
    {
        [JsonPropertyName("type")]
        public string Type { get; set; } = ""; // What type of source this is.
        [JsonPropertyName("value")]
        public AXValue Value { get; set; } // The value of this property source.
        [JsonPropertyName("attribute")]
        public string Attribute { get; set; } // The name of the relevant attribute, if any.
        [JsonPropertyName("attributeValue")]
        public AXValue AttributeValue { get; set; } // The value of the relevant attribute, if any.
        /// <summary>
        /// Superseded and Invalid are nullable, so an absent flag stays null and is distinct from
        /// false.
        /// </summary>
        [JsonPropertyName("superseded")]
        public bool? Superseded { get; set; } // Whether this source is superseded by a higher priority source.
        [JsonPropertyName("nativeSource")]
        public string NativeSource { get; set; } // The native markup source for this value, e.g., a `<label>` element.
        [JsonPropertyName("nativeSourceValue")]
        public AXValue NativeSourceValue { get; set; } // The value, such as a node or node list, of the native source.
        [JsonPropertyName("invalid")]
        public bool? Invalid { get; set; } // Whether the value for this property is invalid.
        [JsonPropertyName("invalidReason")]
        public string InvalidReason { get; set; } // Reason for the value being invalid, if it is.
    }
}

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.AccessibilityDomain
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CDP005:DomainEventExperimental", Justification = "All event experimental")]
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Accessibility
    {
        public ISession Session { get; set; }

        /// <summary>
        /// The dispatcher is registered once per instance when it is built, and nothing here
        /// removes it.
        /// </summary>
        public Accessibility(ISession session)
        {
            Session = session;
            Session.AddDomainEventHandler("Accessibility", EventDispatcher);
        }

        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This event is experimental")]
        public event Action<ISession, LoadComplete_Parameters> LoadComplete;
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This event is experimental")]
        public event Action<ISession, NodesUpdated_Parameters> NodesUpdated;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CDP001:CustomBrowserEvents", Justification = "Custom handler for events not covered by spec")]
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CDP001:CustomBrowserEvents", Justification = "Allow users to subscribe to exceptions")]
        public event Action<ISession, Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, JObject json)
        {
            // Names without the "Accessibility." prefix return here silently and are never
            // reported as unknown.
            if (!name.StartsWith("Accessibility."))
                return;

            // Any failure in parsing or in a subscriber's handler is caught and passed to
            // EventExceptionEncountered. With no subscriber it is dropped, so it never reaches the
            // session that raised the event.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception e)
            {
                EventExceptionEncountered?.Invoke(session, e);
            }
        }

        /// <summary>
        /// Names are matched exactly and case-sensitively, and each branch returns, so one event
        /// raises at most one typed event.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Accessibility.loadComplete" == name)
            {
                // A payload that parses to null skips the event, but it is still not treated as
                // unknown.
                var parameters = json.ToObject<LoadComplete_Parameters>();
                if (parameters != null)
                    LoadComplete?.Invoke(session, parameters);
                return;
            }

            if ("Accessibility.nodesUpdated" == name)
            {
                var parameters = json.ToObject<NodesUpdated_Parameters>();
                if (parameters != null)
                    NodesUpdated?.Invoke(session, parameters);
                return;
            }

            // Reached only for names that carry the "Accessibility." prefix but match neither
            // known event.
            UnknownEventEncountered?.Invoke(session, name, json);
        }

        //
        // Actions and Events
        //

        /// <summary>
        /// Disables the accessibility domain.
        /// </summary>
        /// <returns>Task</returns>
        public async Task Disable(SendOptions sendOptions = default)
        {
            var json = new JObject();

            await Session.Send("Accessibility.disable", json, sendOptions);
        }

        /// <summary>
        /// Enables the accessibility domain which causes `AXNodeId`s to remain consistent between method calls.
        /// This turns on accessibility for the page, which can impact performance until accessibility is disabled.
        /// </summary>
        /// <returns>Task</returns>
        public async Task Enable(SendOptions sendOptions = default)
        {
            var json = new JObject();

            await Session.Send("Accessibility.enable", json, sendOptions);
        }

        /// <summary>
        /// Fetches the accessibility node and partial accessibility tree for this DOM node, if it exists.
        /// /
        /// </summary>
        /// <returns name="nodes">The `Accessibility.AXNode` for this DOM node, if it exists, plus its ancestors, siblings and
        /// children, if requested.</returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async Task<GetPartialAXTree_Response> GetPartialAXTree(int? nodeId = default, int? backendNodeId = default, string objectId = default, bool? fetchRelatives = default, SendOptions sendOptions = default)
        {
            // Every argument is optional here. Only supplied values are added, and absent keys are
            // left for the browser to resolve. This code does not check that any node identifier
            // is given, so a missing target shows up only as whatever Send reports.
            var json = new JObject();
            if (nodeId.HasValue)
                json.Add("nodeId", PJson.Adapt(nodeId.Value));
            if (backendNodeId.HasValue)
                json.Add("backendNodeId", PJson.Adapt(backendNodeId.Value));
            // A null objectId is left out of the request entirely, not sent as a JSON null.
            if (objectId != null)
                json.Add("objectId", PJson.Adapt(objectId));
            // fetchRelatives is sent only when it has a value, so leaving it null leaves the
            // choice to the browser.
            if (fetchRelatives.HasValue)
                json.Add("fetchRelatives", PJson.Adapt(fetchRelatives.Value));

            var resultJson = await Session.Send("Accessibility.getPartialAXTree", json, sendOptions);

            // A null result, or one that parses to null, ends in the generic exception below. The
            // method never returns null.
            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetPartialAXTree_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Fetches the entire accessibility tree for the root Document
        /// /
        /// </summary>
        /// <returns name="nodes"></returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async Task<GetFullAXTree_Response> GetFullAXTree(int? depth = default, string frameId = default, SendOptions sendOptions = default)
        {
            var json = new JObject();
            // Depth is sent only when given. Leaving it null lets the browser choose how deep to
            // go, rather than using a depth of 0.
            if (depth.HasValue)
                json.Add("depth", PJson.Adapt(depth.Value));
            if (frameId != null)
                json.Add("frameId", PJson.Adapt(frameId));

            var resultJson = await Session.Send("Accessibility.getFullAXTree", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetFullAXTree_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Fetches the root node.
        /// Requires `enable()` to have been called previously.
        /// /
        /// </summary>
        /// <returns name="node"></returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async Task<GetRootAXNode_Response> GetRootAXNode(string frameId = default, SendOptions sendOptions = default)
        {
            var json = new JObject();
            // Without a frameId the request carries no frame, and which frame is used is left to
            // the browser.
            if (frameId != null)
                json.Add("frameId", PJson.Adapt(frameId));

            var resultJson = await Session.Send("Accessibility.getRootAXNode", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetRootAXNode_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Fetches a node and all ancestors up to and including the root.
        /// Requires `enable()` to have been called previously.
        /// /
        /// </summary>
        /// <returns name="nodes"></returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async Task<GetAXNodeAndAncestors_Response> GetAXNodeAndAncestors(int? nodeId = default, int? backendNodeId = default, string objectId = default, SendOptions sendOptions = default)
        {
            // The same optional identifier set as in GetPartialAXTree, but with no fetchRelatives
            // flag.
            var json = new JObject();
            if (nodeId.HasValue)
                json.Add("nodeId", PJson.Adapt(nodeId.Value));
            if (backendNodeId.HasValue)
                json.Add("backendNodeId", PJson.Adapt(backendNodeId.Value));
            if (objectId != null)
                json.Add("objectId", PJson.Adapt(objectId));

            var resultJson = await Session.Send("Accessibility.getAXNodeAndAncestors", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetAXNodeAndAncestors_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Fetches a particular accessibility node by AXNodeId.
        /// Requires `enable()` to have been called previously.
        /// /
        /// </summary>
        /// <returns name="nodes"></returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async Task<GetChildAXNodes_Response> GetChildAXNodes(string id, string frameId = default, SendOptions sendOptions = default)
        {
            var json = new JObject();
            // The id is always sent, even when it is null, while frameId is added only when it is
            // non-null.
            json.Add("id", PJson.Adapt(id));
            if (frameId != null)
                json.Add("frameId", PJson.Adapt(frameId));

            var resultJson = await Session.Send("Accessibility.getChildAXNodes", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<GetChildAXNodes_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Query a DOM node's accessibility subtree for accessible name and role.
        /// This command computes the name and role for all nodes in the subtree, including those that are
        /// ignored for accessibility, and returns those that match the specified name and role. If no DOM
        /// node is specified, or the DOM node does not exist, the command returns an error. If neither
        /// `accessibleName` or `role` is specified, it returns all the accessibility nodes in the subtree.
        /// /
        /// </summary>
        /// <returns name="nodes">A list of `Accessibility.AXNode` matching the specified attributes,
        /// including nodes that are ignored for accessibility.</returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async Task<QueryAXTree_Response> QueryAXTree(int? nodeId = default, int? backendNodeId = default, string objectId = default, string accessibleName = default, string role = default, SendOptions sendOptions = default)
        {
            // Name and role filters are added only when they are non-null. When both are null,
            // nothing filters the query.
            var json = new JObject();
            if (nodeId.HasValue)
                json.Add("nodeId", PJson.Adapt(nodeId.Value));
            if (backendNodeId.HasValue)
                json.Add("backendNodeId", PJson.Adapt(backendNodeId.Value));
            if (objectId != null)
                json.Add("objectId", PJson.Adapt(objectId));
            if (accessibleName != null)
                json.Add("accessibleName", PJson.Adapt(accessibleName));
            if (role != null)
                json.Add("role", PJson.Adapt(role));

            var resultJson = await Session.Send("Accessibility.queryAXTree", json, sendOptions);

            if (resultJson != null)
            {
                var ret = resultJson.ToObject<QueryAXTree_Response>();
                if (ret != null)
                    return ret;
            }

            // This point is not supposed to be reached.
            // The above code may never fail to parse because the generator made sure.
            throw new Exception("Something went wrong");
        }
    }

    /// <summary>
    /// Nodes starts as an empty list, so a response without the field yields no nodes rather than
    /// null. The same holds for the other list responses below.
    /// </summary>
    public class GetPartialAXTree_Response
    {
        [JsonPropertyName("nodes")]
        public List<AXNode> Nodes { get; set; } = new List<AXNode>(); // The `Accessibility.AXNode` for this DOM node, if it exists, plus its ancestors, siblings and
// children, if requested.
    }

    public class GetFullAXTree_Response
    {
        [JsonPropertyName("nodes")]
        public List<AXNode> Nodes { get; set; } = new List<AXNode>();
    }

    /// <summary>
    /// Node starts as a new AXNode whose NodeId is empty, so a missing field never gives null.
    /// </summary>
    public class GetRootAXNode_Response
    {
        [JsonPropertyName("node")]
        public AXNode Node { get; set; } = new AXNode();
    }

    public class GetAXNodeAndAncestors_Response
    {
        [JsonPropertyName("nodes")]
        public List<AXNode> Nodes { get; set; } = new List<AXNode>();
    }

    public class GetChildAXNodes_Response
    {
        [JsonPropertyName("nodes")]
        public List<AXNode> Nodes { get; set; } = new List<AXNode>();
    }

    public class QueryAXTree_Response
    {
        [JsonPropertyName("nodes")]
        public List<AXNode> Nodes { get; set; } = new List<AXNode>(); // A list of `Accessibility.AXNode` matching the specified attributes,
// including nodes that are ignored for accessibility.
    }

    //
    // Events
    //

    /// <summary>
    /// The loadComplete event mirrors the load complete event sent by the browser to assistive
    /// technology when the web page has finished loading.
    /// /
    /// </summary>
    public class LoadComplete_Parameters
    {
        /// <summary>
        /// Root defaults to a new AXNode, so a missing field gives an empty node rather than null.
        /// </summary>
        [JsonPropertyName("root")]
        public AXNode Root { get; set; } = new AXNode(); // New document root node.
    }

    /// <summary>
    /// The nodesUpdated event is sent every time a previously requested node has changed the in tree.
    /// /
    /// </summary>
    public class NodesUpdated_Parameters
    {
        /// <summary>
        /// Nodes defaults to an empty list, so an update without the field yields no nodes.
        /// </summary>
        [JsonPropertyName("nodes")]
        public List<AXNode> Nodes { get; set; } = new List<AXNode>(); // Updated node data.
    }
}

#pragma warning restore CS0612, CS0618
