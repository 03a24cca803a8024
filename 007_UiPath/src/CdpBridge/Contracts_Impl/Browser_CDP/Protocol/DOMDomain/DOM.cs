namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain
{
    using System;

    using Newtonsoft.Json;

    using System.Collections.Generic;
    using System.Threading.Tasks;

    using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

    /// <summary>
    /// Wraps the "DOM" domain of the remote debugging protocol for one session. Each command method
    /// builds a JSON parameter object, sends it under "DOM.&lt;command&gt;" and, where the command
    /// returns data, converts the reply to a typed response. Incoming "DOM." notifications are
    /// turned into typed events.
    /// </summary>
    public class DOM
    {
        /// <summary>
        /// Replacing this after construction does not move the event subscription. The constructor
        /// registered the dispatcher on the original session only, so events keep arriving from
        /// that session while commands go to the new one.
        /// </summary>
        public ISession Session { get; set; }

        /// <summary>
        /// These four strings are the values the browser accepts for the includeWhitespace
        /// parameter of Enable and the relation parameter of GetElementByRelation. They are sent
        /// exactly as written, so the case matters.
        /// </summary>
        public string Enable_IncludeWhitespace_None = "none";
        public string Enable_IncludeWhitespace_All = "all";
        public string GetElementByRelation_Relation_PopoverTarget = "PopoverTarget";
        public string GetElementByRelation_Relation_InterestTarget = "InterestTarget";

        /// <summary>
        /// Registering here means events start flowing as soon as the object exists. Subscribers
        /// must attach to the events before the page is enabled, or they can miss early
        /// notifications such as setChildNodes.
        /// </summary>
        public DOM(ISession session)
        {
            Session = session;
            // Every notification whose domain is "DOM" is routed to EventDispatcher. The session
            // passes the full method name, for example "DOM.attributeModified", and the raw params
            // object.
            Session.AddDomainEventHandler("DOM", new Action<ISession, string, Newtonsoft.Json.Linq.JObject>(EventDispatcher));
        }

        /// <summary>
        /// Collects class names for the node with given id and all of it's child nodes.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<CollectClassNamesFromSubtree_Response> CollectClassNamesFromSubtree(int nodeId, SendOptions sendOptions = null)
        {
            // Each property set on this dynamic JObject becomes a JSON field with exactly that
            // name. The member name is the protocol parameter name, so renaming it changes what
            // the browser receives.
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            var cmdRet = await Session.Send("DOM.collectClassNamesFromSubtree", d, sendOptions);
            // A null reply and a reply that converts to null both end in the generic exception
            // below. Callers cannot tell "no result" apart from a failed conversion.
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<CollectClassNamesFromSubtree_Response>();
                if (ret != null)
                    return ret;
            }

            // This is thrown only after the send completed and no usable typed response came back.
            // Errors raised by Session.Send itself propagate from the await unchanged.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Creates a deep copy of the specified node and places it into the target container before the
        /// given anchor.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<CopyTo_Response> CopyTo(int nodeId, int targetNodeId, int? insertBeforeNodeId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.targetNodeId = PJson.Adapt(targetNodeId);
            // An optional argument left null is left out of the JSON entirely, not sent as a JSON
            // null. The browser then applies its own default, which for insertBeforeNodeId places
            // the copy at the end of the target's children.
            if (insertBeforeNodeId != null) d.insertBeforeNodeId = PJson.Adapt(insertBeforeNodeId.Value);
            var cmdRet = await Session.Send("DOM.copyTo", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<CopyTo_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Describes node given its id, does not require domain to be enabled. Does not start tracking any
        /// objects, can be used for automation.
        /// </summary>
        public async Task<DescribeNode_Response> DescribeNode(int? nodeId = null, int? backendNodeId = null, string objectId = null, int? depth = null, bool? pierce = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // nodeId, backendNodeId and objectId are alternative ways to name the same node. Only
            // the non-null ones are sent, and nothing here checks how many were given; the browser
            // decides whether the combination is valid.
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            // The depth and pierce arguments are sent only when set. depth limits how far down the
            // subtree is described, and pierce controls whether that walk also goes into iframes
            // and shadow roots.
            if (depth != null) d.depth = PJson.Adapt(depth.Value);
            if (pierce != null) d.pierce = PJson.Adapt(pierce.Value);
            var cmdRet = await Session.Send("DOM.describeNode", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<DescribeNode_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Scrolls the specified rect of the given node into view if not already visible.
        /// Note: exactly one between nodeId, backendNodeId and objectId should be passed
        /// to identify the node.
        /// </summary>
        public async Task ScrollIntoViewIfNeeded(int? nodeId = null, int? backendNodeId = null, string objectId = null, Rect rect = null, SendOptions sendOptions = null)
        {
            // The protocol expects exactly one of nodeId, backendNodeId or objectId. Passing none,
            // or more than one, goes unchecked here and is left for the browser to reject.
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            // When rect is omitted, the whole node is the area that gets scrolled into view.
            if (rect != null) d.rect = PJson.Adapt(rect);
            // The reply is awaited so that errors surface to the caller, but any returned data is
            // discarded.
            await Session.Send("DOM.scrollIntoViewIfNeeded", d, sendOptions);
        }

        /// <summary>
        /// Disables DOM agent for the given page.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // The empty JObject is still sent, because the protocol expects a params object even
            // for commands that take no arguments.
            await Session.Send("DOM.disable", d, sendOptions);
        }

        /// <summary>
        /// Discards search results from the session with the given id. <code>getSearchResults</code> should no longer
        /// be called for that search.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task DiscardSearchResults(string searchId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.searchId = PJson.Adapt(searchId);
            await Session.Send("DOM.discardSearchResults", d, sendOptions);
        }

        /// <summary>
        /// Enables DOM agent for the given page.
        /// </summary>
        public async Task Enable(string includeWhitespace = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // Only Enable_IncludeWhitespace_None or Enable_IncludeWhitespace_All are meaningful
            // here. When null, the parameter is omitted and the browser uses its default.
            if (includeWhitespace != null) d.includeWhitespace = PJson.Adapt(includeWhitespace);
            await Session.Send("DOM.enable", d, sendOptions);
        }

        /// <summary>
        /// Focuses the given element.
        /// </summary>
        public async Task Focus(int? nodeId = null, int? backendNodeId = null, string objectId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            await Session.Send("DOM.focus", d, sendOptions);
        }

        /// <summary>
        /// Returns attributes for the specified node.
        /// </summary>
        public async Task<GetAttributes_Response> GetAttributes(int nodeId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // Node ids obtained before a DocumentUpdated event are no longer valid. Sending a
            // stale id makes the browser return an error for this command and for every other
            // command that takes a nodeId.
            d.nodeId = PJson.Adapt(nodeId);
            var cmdRet = await Session.Send("DOM.getAttributes", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetAttributes_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns boxes for the given node.
        /// </summary>
        public async Task<GetBoxModel_Response> GetBoxModel(int? nodeId = null, int? backendNodeId = null, string objectId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            var cmdRet = await Session.Send("DOM.getBoxModel", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetBoxModel_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns quads that describe node position on the page. This method
        /// might return multiple quads for inline nodes.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetContentQuads_Response> GetContentQuads(int? nodeId = null, int? backendNodeId = null, string objectId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            var cmdRet = await Session.Send("DOM.getContentQuads", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetContentQuads_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the root DOM node (and optionally the subtree) to the caller.
        /// Implicitly enables the DOM domain events for the current target.
        /// </summary>
        public async Task<GetDocument_Response> GetDocument(int? depth = null, bool? pierce = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // Per the protocol, calling getDocument also enables DOM events for the target, even
            // when Enable was never called.
            if (depth != null) d.depth = PJson.Adapt(depth.Value);
            if (pierce != null) d.pierce = PJson.Adapt(pierce.Value);
            var cmdRet = await Session.Send("DOM.getDocument", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetDocument_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the root DOM node (and optionally the subtree) to the caller.
        /// Deprecated, as it is not designed to work well with the rest of the DOM agent.
        /// Use DOMSnapshot.captureSnapshot instead.
        /// </summary>
        [Obsolete("This command is obsolete")]
        public async Task<GetFlattenedDocument_Response> GetFlattenedDocument(int? depth = null, bool? pierce = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (depth != null) d.depth = PJson.Adapt(depth.Value);
            if (pierce != null) d.pierce = PJson.Adapt(pierce.Value);
            var cmdRet = await Session.Send("DOM.getFlattenedDocument", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetFlattenedDocument_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Finds nodes with a given computed style in a subtree.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetNodesForSubtreeByStyle_Response> GetNodesForSubtreeByStyle(int nodeId, List<CSSComputedStyleProperty> computedStyles, bool? pierce = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // The list is always sent, even when it is empty. It is not left out the way null
            // scalars are.
            d.computedStyles = PJson.Adapt(computedStyles);
            if (pierce != null) d.pierce = PJson.Adapt(pierce.Value);
            var cmdRet = await Session.Send("DOM.getNodesForSubtreeByStyle", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetNodesForSubtreeByStyle_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns node id at given location. Depending on whether DOM domain is enabled, nodeId is
        /// either returned or not.
        /// </summary>
        public async Task<GetNodeForLocation_Response> GetNodeForLocation(int x, int y, bool? includeUserAgentShadowDOM = null, bool? ignorePointerEventsNone = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // x and y are whole-number coordinates in page space. Fractional positions are
            // truncated before they reach this method.
            d.x = PJson.Adapt(x);
            d.y = PJson.Adapt(y);
            // When DOM is not enabled, the response may hold only backendNodeId, with no nodeId.
            if (includeUserAgentShadowDOM != null) d.includeUserAgentShadowDOM = PJson.Adapt(includeUserAgentShadowDOM.Value);
            if (ignorePointerEventsNone != null) d.ignorePointerEventsNone = PJson.Adapt(ignorePointerEventsNone.Value);
            var cmdRet = await Session.Send("DOM.getNodeForLocation", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetNodeForLocation_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns node's HTML markup.
        /// </summary>
        public async Task<GetOuterHTML_Response> GetOuterHTML(int? nodeId = null, int? backendNodeId = null, string objectId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            var cmdRet = await Session.Send("DOM.getOuterHTML", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetOuterHTML_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the id of the nearest ancestor that is a relayout boundary.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetRelayoutBoundary_Response> GetRelayoutBoundary(int nodeId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            var cmdRet = await Session.Send("DOM.getRelayoutBoundary", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetRelayoutBoundary_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns search results from given <code>fromIndex</code> to given <code>toIndex</code> from the search with the given
        /// identifier.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetSearchResults_Response> GetSearchResults(string searchId, int fromIndex, int toIndex, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.searchId = PJson.Adapt(searchId);
            // fromIndex and toIndex select a range from a search started by PerformSearch. The
            // searchId must still be live, meaning DiscardSearchResults has not yet been called
            // for it.
            d.fromIndex = PJson.Adapt(fromIndex);
            d.toIndex = PJson.Adapt(toIndex);
            var cmdRet = await Session.Send("DOM.getSearchResults", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetSearchResults_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Marks last undoable state.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task MarkUndoableState(SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            await Session.Send("DOM.markUndoableState", d, sendOptions);
        }

        /// <summary>
        /// Moves node into the new container, places it before the given anchor.
        /// </summary>
        public async Task<MoveTo_Response> MoveTo(int nodeId, int targetNodeId, int? insertBeforeNodeId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.targetNodeId = PJson.Adapt(targetNodeId);
            // As with CopyTo, leaving insertBeforeNodeId null omits it, and the moved node goes to
            // the end of the target's children.
            if (insertBeforeNodeId != null) d.insertBeforeNodeId = PJson.Adapt(insertBeforeNodeId.Value);
            var cmdRet = await Session.Send("DOM.moveTo", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<MoveTo_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Searches for a given string in the DOM tree. Use <code>getSearchResults</code> to access search results or
        /// <code>cancelSearch</code> to end this search session.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<PerformSearch_Response> PerformSearch(string query, bool? includeUserAgentShadowDOM = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // The response carries a searchId and a result count. Those are the inputs to
            // GetSearchResults and DiscardSearchResults.
            d.query = PJson.Adapt(query);
            if (includeUserAgentShadowDOM != null) d.includeUserAgentShadowDOM = PJson.Adapt(includeUserAgentShadowDOM.Value);
            var cmdRet = await Session.Send("DOM.performSearch", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<PerformSearch_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Requests that the node is sent to the caller given its path.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<PushNodeByPathToFrontend_Response> PushNodeByPathToFrontend(string path, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.path = PJson.Adapt(path);
            var cmdRet = await Session.Send("DOM.pushNodeByPathToFrontend", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<PushNodeByPathToFrontend_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Requests that a batch of nodes is sent to the caller given their backend node ids.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<PushNodesByBackendIdsToFrontend_Response> PushNodesByBackendIdsToFrontend(List<int> backendNodeIds, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // The list is always sent. Ids the browser cannot resolve come back as zero entries in
            // the response rather than causing an error.
            d.backendNodeIds = PJson.Adapt(backendNodeIds);
            var cmdRet = await Session.Send("DOM.pushNodesByBackendIdsToFrontend", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<PushNodesByBackendIdsToFrontend_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Executes <code>querySelector</code> on a given node.
        /// </summary>
        public async Task<QuerySelector_Response> QuerySelector(int nodeId, string selector, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // The selector is passed through as given, and syntax errors are reported by the
            // browser. When nothing matches, the response holds a zero nodeId rather than
            // throwing.
            d.selector = PJson.Adapt(selector);
            var cmdRet = await Session.Send("DOM.querySelector", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<QuerySelector_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Executes <code>querySelectorAll</code> on a given node.
        /// </summary>
        public async Task<QuerySelectorAll_Response> QuerySelectorAll(int nodeId, string selector, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.selector = PJson.Adapt(selector);
            var cmdRet = await Session.Send("DOM.querySelectorAll", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<QuerySelectorAll_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the top layer elements.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetTopLayerElements_Response> GetTopLayerElements(SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            var cmdRet = await Session.Send("DOM.getTopLayerElements", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetTopLayerElements_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the NodeId of the matched element according to certain relations.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetElementByRelation_Response> GetElementByRelation(int nodeId, string relation, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // Pass one of the GetElementByRelation_Relation_* strings here.
            d.relation = PJson.Adapt(relation);
            var cmdRet = await Session.Send("DOM.getElementByRelation", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetElementByRelation_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Re-does the last undone action.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task Redo(SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            await Session.Send("DOM.redo", d, sendOptions);
        }

        /// <summary>
        /// Removes attribute with given name from an element with given id.
        /// </summary>
        public async Task RemoveAttribute(int nodeId, string name, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.name = PJson.Adapt(name);
            // Removing an attribute leads the browser to raise AttributeRemoved through the
            // dispatcher below, provided DOM events are enabled.
            await Session.Send("DOM.removeAttribute", d, sendOptions);
        }

        /// <summary>
        /// Removes node with given id.
        /// </summary>
        public async Task RemoveNode(int nodeId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // After removal the node id is dead. Later commands that use it fail on the browser
            // side.
            await Session.Send("DOM.removeNode", d, sendOptions);
        }

        /// <summary>
        /// Requests that children of the node with given id are returned to the caller in form of
        /// <code>setChildNodes</code> events where not only immediate children are retrieved, but all children down to
        /// the specified depth.
        /// </summary>
        public async Task RequestChildNodes(int nodeId, int? depth = null, bool? pierce = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // The children do not come back in the reply. They arrive later as SetChildNodes
            // events, so a caller that wants them must be subscribed before sending.
            d.nodeId = PJson.Adapt(nodeId);
            if (depth != null) d.depth = PJson.Adapt(depth.Value);
            if (pierce != null) d.pierce = PJson.Adapt(pierce.Value);
            await Session.Send("DOM.requestChildNodes", d, sendOptions);
        }

        /// <summary>
        /// Requests that the node is sent to the caller given the JavaScript node object reference. All
        /// nodes that form the path from the node to the root are also sent to the client as a series of
        /// <code>setChildNodes</code> notifications.
        /// </summary>
        public async Task<RequestNode_Response> RequestNode(string objectId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // Nodes along the path to the root are also delivered as SetChildNodes events before
            // or alongside the reply.
            d.objectId = PJson.Adapt(objectId);
            var cmdRet = await Session.Send("DOM.requestNode", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<RequestNode_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Resolves the JavaScript node object for a given NodeId or BackendNodeId.
        /// </summary>
        public async Task<ResolveNode_Response> ResolveNode(int? nodeId = null, int? backendNodeId = null, string objectGroup = null, int? executionContextId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            // objectGroup and executionContextId are sent only when given. The returned remote
            // object belongs to that group, or to the default group when none is given.
            if (objectGroup != null) d.objectGroup = PJson.Adapt(objectGroup);
            if (executionContextId != null) d.executionContextId = PJson.Adapt(executionContextId.Value);
            var cmdRet = await Session.Send("DOM.resolveNode", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<ResolveNode_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Sets attribute for an element with given id.
        /// </summary>
        public async Task SetAttributeValue(int nodeId, string name, string value, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.name = PJson.Adapt(name);
            d.value = PJson.Adapt(value);
            await Session.Send("DOM.setAttributeValue", d, sendOptions);
        }

        /// <summary>
        /// Sets attributes on element with given id. This method is useful when user edits some existing
        /// attribute value and types in several attribute name/value pairs.
        /// </summary>
        public async Task SetAttributesAsText(int nodeId, string text, string name = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // text may hold several name="value" pairs. When name is given, that attribute is the
            // one being replaced by the text.
            d.text = PJson.Adapt(text);
            if (name != null) d.name = PJson.Adapt(name);
            await Session.Send("DOM.setAttributesAsText", d, sendOptions);
        }

        /// <summary>
        /// Sets files for the given file input element.
        /// </summary>
        public async Task SetFileInputFiles(List<string> files, int? nodeId = null, int? backendNodeId = null, string objectId = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // files is always sent. The node may be named by any of the three id forms below, and
            // those are omitted when null.
            d.files = PJson.Adapt(files);
            if (nodeId != null) d.nodeId = PJson.Adapt(nodeId.Value);
            if (backendNodeId != null) d.backendNodeId = PJson.Adapt(backendNodeId.Value);
            if (objectId != null) d.objectId = PJson.Adapt(objectId);
            await Session.Send("DOM.setFileInputFiles", d, sendOptions);
        }

        /// <summary>
        /// Sets if stack traces should be captured for Nodes. See <code>Node.getNodeStackTraces</code>. Default is disabled.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetNodeStackTracesEnabled(bool enable, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            // Stack traces are collected only for nodes created after this is enabled, and
            // GetNodeStackTraces depends on this setting.
            d.enable = PJson.Adapt(enable);
            await Session.Send("DOM.setNodeStackTracesEnabled", d, sendOptions);
        }

        /// <summary>
        /// Gets stack traces associated with a Node. As of now, only provides stack trace for Node creation.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetNodeStackTraces_Response> GetNodeStackTraces(int nodeId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            var cmdRet = await Session.Send("DOM.getNodeStackTraces", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetNodeStackTraces_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns file information for the given
        /// File wrapper.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetFileInfo_Response> GetFileInfo(string objectId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.objectId = PJson.Adapt(objectId);
            var cmdRet = await Session.Send("DOM.getFileInfo", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetFileInfo_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns list of detached nodes
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetDetachedDomNodes_Response> GetDetachedDomNodes(SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            var cmdRet = await Session.Send("DOM.getDetachedDomNodes", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetDetachedDomNodes_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Enables console to refer to the node with given id via $x (see Command Line API for more details
        /// $x functions).
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task SetInspectedNode(int nodeId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            await Session.Send("DOM.setInspectedNode", d, sendOptions);
        }

        /// <summary>
        /// Sets node name for a node with given id.
        /// </summary>
        public async Task<SetNodeName_Response> SetNodeName(int nodeId, string name, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.name = PJson.Adapt(name);
            var cmdRet = await Session.Send("DOM.setNodeName", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<SetNodeName_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Sets node value for a node with given id.
        /// </summary>
        public async Task SetNodeValue(int nodeId, string value, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.value = PJson.Adapt(value);
            await Session.Send("DOM.setNodeValue", d, sendOptions);
        }

        /// <summary>
        /// Sets node HTML markup.
        /// </summary>
        public async Task SetOuterHTML(int nodeId, string outerHTML, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            d.outerHTML = PJson.Adapt(outerHTML);
            await Session.Send("DOM.setOuterHTML", d, sendOptions);
        }

        /// <summary>
        /// Undoes the last performed action.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task Undo(SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            await Session.Send("DOM.undo", d, sendOptions);
        }

        /// <summary>
        /// Returns iframe node that owns iframe with the given domain.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetFrameOwner_Response> GetFrameOwner(string frameId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.frameId = PJson.Adapt(frameId);
            var cmdRet = await Session.Send("DOM.getFrameOwner", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetFrameOwner_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the container of the given node based on container query conditions.
        /// If containerName is given, it will find the nearest container with a matching name;
        /// otherwise it will find the nearest container regardless of its container name.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetContainerForNode_Response> GetContainerForNode(int nodeId, string containerName = null, string physicalAxes = null, string logicalAxes = null, bool? queriesScrollState = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // Each optional filter is sent only when non-null. With containerName absent, the
            // nearest container of any name is returned.
            if (containerName != null) d.containerName = PJson.Adapt(containerName);
            if (physicalAxes != null) d.physicalAxes = PJson.Adapt(physicalAxes);
            if (logicalAxes != null) d.logicalAxes = PJson.Adapt(logicalAxes);
            if (queriesScrollState != null) d.queriesScrollState = PJson.Adapt(queriesScrollState.Value);
            var cmdRet = await Session.Send("DOM.getContainerForNode", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetContainerForNode_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the descendants of a container query container that have
        /// container queries against this container.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetQueryingDescendantsForContainer_Response> GetQueryingDescendantsForContainer(int nodeId, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            var cmdRet = await Session.Send("DOM.getQueryingDescendantsForContainer", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetQueryingDescendantsForContainer_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Returns the target anchor element of the given anchor query according to
        /// https://www.w3.org/TR/css-anchor-position-1/#target.
        /// This command is experimental.
        /// </summary>
        [Experimental("This command is experimental")]
        public async Task<GetAnchorElement_Response> GetAnchorElement(int nodeId, string anchorSpecifier = null, SendOptions sendOptions = null)
        {
            dynamic d = new Newtonsoft.Json.Linq.JObject();
            d.nodeId = PJson.Adapt(nodeId);
            // When anchorSpecifier is omitted, the browser resolves the node's implicit or default
            // anchor.
            if (anchorSpecifier != null) d.anchorSpecifier = PJson.Adapt(anchorSpecifier);
            var cmdRet = await Session.Send("DOM.getAnchorElement", d, sendOptions);
            if (cmdRet != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)(cmdRet)).ToObject<GetAnchorElement_Response>();
                if (ret != null)
                    return ret;
            }

            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Fired when <code>Element</code>'s attribute is modified.
        /// </summary>
        public event Action<ISession, AttributeModified_Parameters> AttributeModified;

        /// <summary>
        /// Fired when <code>Element</code>'s attribute is removed.
        /// </summary>
        public event Action<ISession, AttributeRemoved_Parameters> AttributeRemoved;

        /// <summary>
        /// Mirrors <code>DOMCharacterDataModified</code> event.
        /// </summary>
        public event Action<ISession, CharacterDataModified_Parameters> CharacterDataModified;

        /// <summary>
        /// Fired when <code>Container</code>'s child node count has changed.
        /// </summary>
        public event Action<ISession, ChildNodeCountUpdated_Parameters> ChildNodeCountUpdated;

        /// <summary>
        /// Mirrors <code>DOMNodeInserted</code> event.
        /// </summary>
        public event Action<ISession, ChildNodeInserted_Parameters> ChildNodeInserted;

        /// <summary>
        /// Mirrors <code>DOMNodeRemoved</code> event.
        /// </summary>
        public event Action<ISession, ChildNodeRemoved_Parameters> ChildNodeRemoved;

        /// <summary>
        /// Called when distribution is changed.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, DistributedNodesUpdated_Parameters> DistributedNodesUpdated;

        /// <summary>
        /// Fired when <code>Document</code> has been totally updated. Node ids are no longer valid.
        /// </summary>
        public event Action<ISession, DocumentUpdated_Parameters> DocumentUpdated;

        /// <summary>
        /// Fired when <code>Element</code>'s inline style is invalidated.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, InlineStyleInvalidated_Parameters> InlineStyleInvalidated;

        /// <summary>
        /// Called when a pseudo element is added to an element.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, PseudoElementAdded_Parameters> PseudoElementAdded;

        /// <summary>
        /// Called when top layer elements are changed.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, TopLayerElementsUpdated_Parameters> TopLayerElementsUpdated;

        /// <summary>
        /// Called when a node's scrollability state changes.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, ScrollableFlagUpdated_Parameters> ScrollableFlagUpdated;

        /// <summary>
        /// Called when a pseudo element is removed from an element.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, PseudoElementRemoved_Parameters> PseudoElementRemoved;

        /// <summary>
        /// Fired when backend wants to provide client with the missing DOM structure. This happens upon
        /// most of the calls requesting node ids.
        /// </summary>
        public event Action<ISession, SetChildNodes_Parameters> SetChildNodes;

        /// <summary>
        /// Called when shadow root is popped from the element.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, ShadowRootPopped_Parameters> ShadowRootPopped;

        /// <summary>
        /// Called when shadow root is pushed into the element.
        /// This event is experimental.
        /// </summary>
        [Experimental("This event is experimental")]
        public event Action<ISession, ShadowRootPushed_Parameters> ShadowRootPushed;

        /// <summary>
        /// Unknown event encountered
        /// </summary>
        public event Action<ISession, string, Newtonsoft.Json.Linq.JObject> UnknownEventEncountered;

        /// <summary>
        /// Event exception encountered
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Any exception from parsing the payload, or from a subscriber's handler, is caught here.
        /// This keeps the session's event loop running.
        /// </summary>
        private void EventDispatcher(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            // Only names with the "DOM." prefix are processed. Anything else that reaches this
            // handler is dropped silently, without even being reported as unknown.
            if (!name.StartsWith("DOM.")) // Should never happen
                return;

            try
            {
                // Handlers run synchronously on whatever thread the session uses to deliver
                // events. A slow subscriber delays the delivery of every later event.
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception exception)
            {
                // If nobody subscribes to EventExceptionEncountered, the exception is lost without
                // a trace.
                EventExceptionEncountered?.Invoke(session, exception);
            }
        }

        /// <summary>
        /// Event names are matched with exact, case-sensitive string comparison. Only one branch
        /// runs for each event.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            // Event : attributeModified
            if ("DOM.attributeModified" == name)
            {
                // ToObject throws when the payload does not fit the parameter type. The outer
                // dispatcher reports that through EventExceptionEncountered, and the typed event
                // is not raised.
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<AttributeModified_Parameters>();
                // A JSON null payload converts to null, and in that case no event is raised and
                // nothing is reported.
                if (evt != null)
                    AttributeModified?.Invoke(session, evt);
            }

            // Event : attributeRemoved
            else if ("DOM.attributeRemoved" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<AttributeRemoved_Parameters>();
                if (evt != null)
                    AttributeRemoved?.Invoke(session, evt);
            }

            // Event : characterDataModified
            else if ("DOM.characterDataModified" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<CharacterDataModified_Parameters>();
                if (evt != null)
                    CharacterDataModified?.Invoke(session, evt);
            }

            // Event : childNodeCountUpdated
            else if ("DOM.childNodeCountUpdated" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<ChildNodeCountUpdated_Parameters>();
                if (evt != null)
                    ChildNodeCountUpdated?.Invoke(session, evt);
            }

            // Event : childNodeInserted
            else if ("DOM.childNodeInserted" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<ChildNodeInserted_Parameters>();
                if (evt != null)
                    ChildNodeInserted?.Invoke(session, evt);
            }

            // Event : childNodeRemoved
            else if ("DOM.childNodeRemoved" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<ChildNodeRemoved_Parameters>();
                if (evt != null)
                    ChildNodeRemoved?.Invoke(session, evt);
            }

            // Event : distributedNodesUpdated
            else if ("DOM.distributedNodesUpdated" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<DistributedNodesUpdated_Parameters>();
                if (evt != null)
                    DistributedNodesUpdated?.Invoke(session, evt);
            }

            // Event : documentUpdated
            else if ("DOM.documentUpdated" == name)
            {
                // Subscribers should drop every cached node id on this event, because ids issued
                // before it are no longer accepted.
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<DocumentUpdated_Parameters>();
                if (evt != null)
                    DocumentUpdated?.Invoke(session, evt);
            }

            // Event : inlineStyleInvalidated
            else if ("DOM.inlineStyleInvalidated" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<InlineStyleInvalidated_Parameters>();
                if (evt != null)
                    InlineStyleInvalidated?.Invoke(session, evt);
            }

            // Event : pseudoElementAdded
            else if ("DOM.pseudoElementAdded" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<PseudoElementAdded_Parameters>();
                if (evt != null)
                    PseudoElementAdded?.Invoke(session, evt);
            }

            // Event : topLayerElementsUpdated
            else if ("DOM.topLayerElementsUpdated" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<TopLayerElementsUpdated_Parameters>();
                if (evt != null)
                    TopLayerElementsUpdated?.Invoke(session, evt);
            }

            // Event : scrollableFlagUpdated
            else if ("DOM.scrollableFlagUpdated" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<ScrollableFlagUpdated_Parameters>();
                if (evt != null)
                    ScrollableFlagUpdated?.Invoke(session, evt);
            }

            // Event : pseudoElementRemoved
            else if ("DOM.pseudoElementRemoved" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<PseudoElementRemoved_Parameters>();
                if (evt != null)
                    PseudoElementRemoved?.Invoke(session, evt);
            }

            // Event : setChildNodes
            else if ("DOM.setChildNodes" == name)
            {
                // This is how the children requested by RequestChildNodes and RequestNode are
                // delivered.
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<SetChildNodes_Parameters>();
                if (evt != null)
                    SetChildNodes?.Invoke(session, evt);
            }

            // Event : shadowRootPopped
            else if ("DOM.shadowRootPopped" == name)
            {
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<ShadowRootPopped_Parameters>();
                if (evt != null)
                    ShadowRootPopped?.Invoke(session, evt);
            }

            // Event : shadowRootPushed
            else if ("DOM.shadowRootPushed" == name)
            {
                // A name with the "DOM." prefix but no matching branch falls through to
                // UnknownEventEncountered. Subscribers there receive the raw payload, unparsed.
                var evt = ((Newtonsoft.Json.Linq.JToken)(json)).ToObject<ShadowRootPushed_Parameters>();
                if (evt != null)
                    ShadowRootPushed?.Invoke(session, evt);
            }

            else
                UnknownEventEncountered?.Invoke(session, name, json);
        }
    }
}
