using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using S = System.Text.Json.Serialization;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PageDomain;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.NetworkDomain;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.OverlayDomain
{
    /// <summary>
    /// Every command and event in this class goes through the ISession given to the constructor.
    /// Requests are built as Newtonsoft JObjects, and responses and event payloads are read back
    /// with ToObject.
    /// </summary>
    [Experimental(@"This type is experimental")]
    /// <summary>
    /// This domain provides various functionality related to drawing atop the inspected page.
    /// </summary>
    public class Overlay
    {
        /// <summary>
        /// <see cref=""ISession""/> (CDPREPL/Browser initiates a CDP session, CDPSession handled by the Browser is defined below)
        /// </summary>
        public ISession Session { get; set; }

        /// <summary>
        /// Reference domain class
        /// </summary>
        public Overlay(ISession session)
        {
            // The session must be assigned before the handler is registered. Each Overlay instance
            // registers its own handler under the "Overlay" domain name, and nothing in this class
            // removes it.
            Session = session;
            // Only events from this domain are routed here. EventDispatcher repeats the prefix
            // check so that a handler receiving other names ignores them.
            Session.AddDomainEventHandler(@"Overlay", EventDispatcher);
        }

        /// <summary>
        /// Disables domain notifications.
        /// Corresponds to: Overlay.disable
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task Disable(SendOptions sendOptions = null)
        {
            // The command takes no parameters, but Send still gets an empty object. The payload is
            // then "{}" rather than null.
            var __request = new JObject { };
            await Session.Send("Overlay.disable", __request, sendOptions);
        }

        /// <summary>
        /// Enables domain notifications.
        /// Corresponds to: Overlay.enable
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task Enable(SendOptions sendOptions = null)
        {
            var __request = new JObject { };
            await Session.Send("Overlay.enable", __request, sendOptions);
        }

        /// <summary>
        /// For testing.
        /// Corresponds to: Overlay.getHighlightObjectForTest
        /// </summary>
        public async Task<GetHighlightObjectForTest_Response> GetHighlightObjectForTest(int nodeId, bool? includeDistance = default, bool? includeStyle = default, string colorFormat = default, bool? showAccessibilityInfo = default, SendOptions sendOptions = null)
        {
            // Required parameters go in the initializer. Optional ones are added only when they
            // are non-null, so an omitted argument is left out of the JSON instead of being sent
            // as null, and the browser applies its own default.
            var __request = new JObject { [@"nodeId"] = PJson.Adapt(nodeId) };
            if (includeDistance != null) __request.Add(@"includeDistance", PJson.Adapt(includeDistance.Value));
            if (includeStyle != null) __request.Add(@"includeStyle", PJson.Adapt(includeStyle.Value));
            if (colorFormat != null) __request.Add(@"colorFormat", PJson.Adapt(colorFormat));
            if (showAccessibilityInfo != null) __request.Add(@"showAccessibilityInfo", PJson.Adapt(showAccessibilityInfo.Value));
            // The result is either a populated response object or an exception, never null.
            var __resp = await Session.Send("Overlay.getHighlightObjectForTest", __request, sendOptions);
            // A null reply and a reply that deserializes to null both reach the same exception
            // below.
            if (__resp != null)
            {
                var __result = ((JToken)__resp).ToObject<GetHighlightObjectForTest_Response>();
                if (__result != null)
                    return __result;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// For Persistent Grid testing.
        /// Corresponds to: Overlay.getGridHighlightObjectsForTest
        /// </summary>
        public async Task<GetGridHighlightObjectsForTest_Response> GetGridHighlightObjectsForTest(List<int> nodeIds, SendOptions sendOptions = null)
        {
            // The list is sent as given, with no copying or validation. An empty list becomes an
            // empty JSON array, and the response holds one highlight entry per id that the browser
            // accepts.
            var __request = new JObject { [@"nodeIds"] = PJson.Adapt<List<int>>(nodeIds) };
            var __resp = await Session.Send("Overlay.getGridHighlightObjectsForTest", __request, sendOptions);
            if (__resp != null)
            {
                var __result = ((JToken)__resp).ToObject<GetGridHighlightObjectsForTest_Response>();
                if (__result != null)
                    return __result;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// For Source Order Viewer testing.
        /// Corresponds to: Overlay.getSourceOrderHighlightObjectForTest
        /// </summary>
        public async Task<GetSourceOrderHighlightObjectForTest_Response> GetSourceOrderHighlightObjectForTest(int nodeId, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"nodeId"] = PJson.Adapt(nodeId) };
            var __resp = await Session.Send("Overlay.getSourceOrderHighlightObjectForTest", __request, sendOptions);
            if (__resp != null)
            {
                var __result = ((JToken)__resp).ToObject<GetSourceOrderHighlightObjectForTest_Response>();
                if (__result != null)
                    return __result;
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Hides any highlight.
        /// Corresponds to: Overlay.hideHighlight
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task HideHighlight(SendOptions sendOptions = null)
        {
            var __request = new JObject { };
            await Session.Send("Overlay.hideHighlight", __request, sendOptions);
        }

        /// <summary>
        /// Highlights owner element of the frame with given id.
        /// Deprecated: Doesn't work reliably and cannot be fixed due to process
        /// separatation (the owner node might be in a different process). Determine
        /// the owner node in the client and use highlightNode.
        /// Corresponds to: Overlay.highlightFrame
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        [Obsolete(@"This command is obsolete")]
        public async Task HighlightFrame(string frameId, RGBA contentColor = default, RGBA contentOutlineColor = default, SendOptions sendOptions = null)
        {
            // The frame id is passed as given. Colours are added only when supplied, so omitting
            // both leaves colouring to the browser.
            var __request = new JObject { [@"frameId"] = PJson.Adapt(frameId) };
            if (contentColor != null) __request.Add(@"contentColor", PJson.Adapt<RGBA>(contentColor));
            if (contentOutlineColor != null) __request.Add(@"contentOutlineColor", PJson.Adapt<RGBA>(contentOutlineColor));
            await Session.Send("Overlay.highlightFrame", __request, sendOptions);
        }

        /// <summary>
        /// Highlights DOM node with given id or with the given JavaScript object wrapper. Either nodeId or
        /// objectId must be specified.
        /// Corresponds to: Overlay.highlightNode
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task HighlightNode(HighlightConfig highlightConfig, int? nodeId = default, int? backendNodeId = default, string objectId = default, string selector = default, SendOptions sendOptions = null)
        {
            // highlightConfig is always sent. The protocol expects at least one of nodeId,
            // backendNodeId, objectId or selector, and this method sends whichever of them are
            // non-null. When several are given, all of them are included.
            var __request = new JObject { [@"highlightConfig"] = PJson.Adapt<HighlightConfig>(highlightConfig) };
            if (nodeId != null) __request.Add(@"nodeId", PJson.Adapt(nodeId.Value));
            if (backendNodeId != null) __request.Add(@"backendNodeId", PJson.Adapt(backendNodeId.Value));
            if (objectId != null) __request.Add(@"objectId", PJson.Adapt(objectId));
            if (selector != null) __request.Add(@"selector", PJson.Adapt(selector));
            await Session.Send("Overlay.highlightNode", __request, sendOptions);
        }

        /// <summary>
        /// Highlights given quad. Coordinates are absolute with respect to the main frame viewport.
        /// Corresponds to: Overlay.highlightQuad
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task HighlightQuad(List<double> quad, RGBA color = default, RGBA outlineColor = default, SendOptions sendOptions = null)
        {
            // A quad is four points given as eight numbers in x,y order. For example, 0,0, 100,0,
            // 100,50, 0,50 outlines a 100 by 50 box at the viewport origin. The list length is not
            // checked here.
            var __request = new JObject { [@"quad"] = PJson.Adapt<List<double>>(quad) };
            if (color != null) __request.Add(@"color", PJson.Adapt<RGBA>(color));
            if (outlineColor != null) __request.Add(@"outlineColor", PJson.Adapt<RGBA>(outlineColor));
            await Session.Send("Overlay.highlightQuad", __request, sendOptions);
        }

        /// <summary>
        /// Highlights given rectangle. Coordinates are absolute with respect to the main frame viewport.
        /// Corresponds to: Overlay.highlightRect
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task HighlightRect(int x, int y, int width, int height, RGBA color = default, RGBA outlineColor = default, SendOptions sendOptions = null)
        {
            // Values are whole pixels measured from the main frame viewport. For example, x=10,
            // y=20, width=100, height=50 covers columns 10 to 110 and rows 20 to 70.
            var __request = new JObject
            {
                [@"x"] = PJson.Adapt(x),
                [@"y"] = PJson.Adapt(y),
                [@"width"] = PJson.Adapt(width),
                [@"height"] = PJson.Adapt(height)
            };
            if (color != null) __request.Add(@"color", PJson.Adapt<RGBA>(color));
            if (outlineColor != null) __request.Add(@"outlineColor", PJson.Adapt<RGBA>(outlineColor));
            await Session.Send("Overlay.highlightRect", __request, sendOptions);
        }

        /// <summary>
        /// Highlights the source order of the children of the DOM node with given id or with the given
        /// JavaScript object wrapper. Either nodeId or objectId must be specified.
        /// Corresponds to: Overlay.highlightSourceOrder
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task HighlightSourceOrder(SourceOrderConfig sourceOrderConfig, int? nodeId = default, int? backendNodeId = default, string objectId = default, SendOptions sendOptions = null)
        {
            // sourceOrderConfig is always sent. The node is chosen by whichever of the three
            // identifiers are non-null.
            var __request = new JObject { [@"sourceOrderConfig"] = PJson.Adapt<SourceOrderConfig>(sourceOrderConfig) };
            if (nodeId != null) __request.Add(@"nodeId", PJson.Adapt(nodeId.Value));
            if (backendNodeId != null) __request.Add(@"backendNodeId", PJson.Adapt(backendNodeId.Value));
            if (objectId != null) __request.Add(@"objectId", PJson.Adapt(objectId));
            await Session.Send("Overlay.highlightSourceOrder", __request, sendOptions);
        }

        /// <summary>
        /// Enters the &#039;inspect&#039; mode. In this mode, elements that user is hovering over are
        /// highlighted. Backend then generates &#039;inspectNodeRequested&#039; event upon element
        /// selection.
        /// Corresponds to: Overlay.setInspectMode
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetInspectMode(string mode, HighlightConfig highlightConfig = default, SendOptions sendOptions = null)
        {
            // The mode string is sent verbatim, so the value must be one the browser recognises.
            // highlightConfig is optional and is left out when null.
            var __request = new JObject { [@"mode"] = PJson.Adapt(mode) };
            if (highlightConfig != null) __request.Add(@"highlightConfig", PJson.Adapt<HighlightConfig>(highlightConfig));
            await Session.Send("Overlay.setInspectMode", __request, sendOptions);
        }

        /// <summary>
        /// Highlights owner element of all frames detected to be ads.
        /// Corresponds to: Overlay.setShowAdHighlights
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowAdHighlights(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowAdHighlights", __request, sendOptions);
        }

        /// <summary>
        /// Corresponds to: Overlay.setPausedInDebuggerMessage
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetPausedInDebuggerMessage(string message = default, SendOptions sendOptions = null)
        {
            // When message is null the request is an empty object, which sends no text at all.
            var __request = new JObject { };
            if (message != null) __request.Add(@"message", PJson.Adapt(message));
            await Session.Send("Overlay.setPausedInDebuggerMessage", __request, sendOptions);
        }

        /// <summary>
        /// Requests that backend shows debug borders on layers
        /// Corresponds to: Overlay.setShowDebugBorders
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowDebugBorders(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowDebugBorders", __request, sendOptions);
        }

        /// <summary>
        /// Requests that backend shows the FPS counter
        /// Corresponds to: Overlay.setShowFPSCounter
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowFPSCounter(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowFPSCounter", __request, sendOptions);
        }

        /// <summary>
        /// Highlight multiple elements with the CSS Grid overlay.
        /// Corresponds to: Overlay.setShowGridOverlays
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowGridOverlays(List<GridNodeHighlightConfig> gridNodeHighlightConfigs, SendOptions sendOptions = null)
        {
            // The list passed here describes the full set of grid overlays to show. An empty list
            // sends an empty array.
            var __request = new JObject { [@"gridNodeHighlightConfigs"] = PJson.Adapt<List<GridNodeHighlightConfig>>(gridNodeHighlightConfigs) };
            await Session.Send("Overlay.setShowGridOverlays", __request, sendOptions);
        }

        /// <summary>
        /// Corresponds to: Overlay.setShowFlexOverlays
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowFlexOverlays(List<FlexNodeHighlightConfig> flexNodeHighlightConfigs, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"flexNodeHighlightConfigs"] = PJson.Adapt<List<FlexNodeHighlightConfig>>(flexNodeHighlightConfigs) };
            await Session.Send("Overlay.setShowFlexOverlays", __request, sendOptions);
        }

        /// <summary>
        /// Corresponds to: Overlay.setShowScrollSnapOverlays
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowScrollSnapOverlays(List<ScrollSnapHighlightConfig> scrollSnapHighlightConfigs, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"scrollSnapHighlightConfigs"] = PJson.Adapt<List<ScrollSnapHighlightConfig>>(scrollSnapHighlightConfigs) };
            await Session.Send("Overlay.setShowScrollSnapOverlays", __request, sendOptions);
        }

        /// <summary>
        /// Corresponds to: Overlay.setShowContainerQueryOverlays
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowContainerQueryOverlays(List<ContainerQueryHighlightConfig> containerQueryHighlightConfigs, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"containerQueryHighlightConfigs"] = PJson.Adapt<List<ContainerQueryHighlightConfig>>(containerQueryHighlightConfigs) };
            await Session.Send("Overlay.setShowContainerQueryOverlays", __request, sendOptions);
        }

        /// <summary>
        /// Requests that backend shows paint rectangles
        /// Corresponds to: Overlay.setShowPaintRects
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowPaintRects(bool result, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"result"] = PJson.Adapt(result) };
            await Session.Send("Overlay.setShowPaintRects", __request, sendOptions);
        }

        /// <summary>
        /// Requests that backend shows layout shift regions
        /// Corresponds to: Overlay.setShowLayoutShiftRegions
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowLayoutShiftRegions(bool result, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"result"] = PJson.Adapt(result) };
            await Session.Send("Overlay.setShowLayoutShiftRegions", __request, sendOptions);
        }

        /// <summary>
        /// Requests that backend shows scroll bottleneck rects
        /// Corresponds to: Overlay.setShowScrollBottleneckRects
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowScrollBottleneckRects(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowScrollBottleneckRects", __request, sendOptions);
        }

        /// <summary>
        /// Deprecated, no longer has any effect.
        /// Corresponds to: Overlay.setShowHitTestBorders
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        [Obsolete(@"This command is obsolete")]
        public async Task SetShowHitTestBorders(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowHitTestBorders", __request, sendOptions);
        }

        /// <summary>
        /// Deprecated, no longer has any effect.
        /// Corresponds to: Overlay.setShowWebVitals
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        [Obsolete(@"This command is obsolete")]
        public async Task SetShowWebVitals(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowWebVitals", __request, sendOptions);
        }

        /// <summary>
        /// Paints viewport size upon main frame resize.
        /// Corresponds to: Overlay.setShowViewportSizeOnResize
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowViewportSizeOnResize(bool show, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"show"] = PJson.Adapt(show) };
            await Session.Send("Overlay.setShowViewportSizeOnResize", __request, sendOptions);
        }

        /// <summary>
        /// Add a dual screen device hinge
        /// Corresponds to: Overlay.setShowHinge
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowHinge(HingeConfig hingeConfig = default, SendOptions sendOptions = null)
        {
            // When hingeConfig is null the request is an empty object and carries no hinge
            // settings.
            var __request = new JObject { };
            if (hingeConfig != null) __request.Add(@"hingeConfig", PJson.Adapt<HingeConfig>(hingeConfig));
            await Session.Send("Overlay.setShowHinge", __request, sendOptions);
        }

        /// <summary>
        /// Corresponds to: Overlay.setShowIsolatedElements
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowIsolatedElements(List<IsolatedElementHighlightConfig> isolatedElementHighlightConfigs, SendOptions sendOptions = null)
        {
            var __request = new JObject { [@"isolatedElementHighlightConfigs"] = PJson.Adapt<List<IsolatedElementHighlightConfig>>(isolatedElementHighlightConfigs) };
            await Session.Send("Overlay.setShowIsolatedElements", __request, sendOptions);
        }

        /// <summary>
        /// Show Window Controls Overlay for PWA
        /// Corresponds to: Overlay.setShowWindowControlsOverlay
        /// </summary>
        /// <returns>This method has no out parameters</returns>
        public async Task SetShowWindowControlsOverlay(WindowControlsOverlayConfig windowControlsOverlayConfig = default, SendOptions sendOptions = null)
        {
            var __request = new JObject { };
            // The configuration is added only when it is supplied. Otherwise the command is sent
            // with an empty object.
            if (windowControlsOverlayConfig != null) __request.Add(@"windowControlsOverlayConfig", PJson.Adapt<WindowControlsOverlayConfig>(windowControlsOverlayConfig));
            await Session.Send("Overlay.setShowWindowControlsOverlay", __request, sendOptions);
        }

        /// <summary>
        /// Fired when the node should be inspected. This happens after call to <see cref=""Overlay.SetInspectMode""/> or when
        /// user manually inspects an element.
        /// Corresponds to: Overlay.inspectNodeRequested, 
        /// </summary>
        public event Action<ISession, InspectNodeRequested_Parameters> InspectNodeRequested;

        /// <summary>
        /// Fired when the node should be highlighted. This happens after call to <see cref=""Overlay.SetInspectMode""/>.
        /// Corresponds to: Overlay.nodeHighlightRequested, 
        /// </summary>
        public event Action<ISession, NodeHighlightRequested_Parameters> NodeHighlightRequested;

        /// <summary>
        /// Fired when user asks to capture screenshot of some area on the page.
        /// Corresponds to: Overlay.screenshotRequested, 
        /// </summary>
        public event Action<ISession, ScreenshotRequested_Parameters> ScreenshotRequested;

        /// <summary>
        /// Fired when user cancels the inspect mode.
        /// Corresponds to: Overlay.inspectModeCanceled, 
        /// </summary>
        public event Action<ISession, InspectModeCanceled_Parameters> InspectModeCanceled;

        /// <summary>
        /// Fired for Overlay events that this class does not define.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;

        /// <summary>
        /// This exception was encountered when trying to parse and dispatch an event.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// Names outside the Overlay domain are ignored. Any exception thrown while deserializing
        /// or inside a subscriber's handler is routed to EventExceptionEncountered instead of
        /// escaping this callback. If nobody subscribes to that event, the exception is dropped.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith(@"Overlay."))
                return;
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
        /// Names are compared exactly, with case-sensitive ordinal equality. Known events whose
        /// payload deserializes to null are dropped without notice. Names that match none of the
        /// branches go to UnknownEventEncountered with the raw JSON.
        /// </summary>
        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if (@"Overlay.inspectNodeRequested" == name)
            {
                // Subscribers are invoked synchronously on the thread that delivered the event, so
                // a slow handler delays dispatch.
                var __parameters = ((JToken)json).ToObject<InspectNodeRequested_Parameters>();
                if (__parameters != null)
                {
                    InspectNodeRequested?.Invoke(session, __parameters);
                }
            }
            else if (@"Overlay.nodeHighlightRequested" == name)
            {
                var __parameters = ((JToken)json).ToObject<NodeHighlightRequested_Parameters>();
                if (__parameters != null)
                {
                    NodeHighlightRequested?.Invoke(session, __parameters);
                }
            }
            else if (@"Overlay.screenshotRequested" == name)
            {
                var __parameters = ((JToken)json).ToObject<ScreenshotRequested_Parameters>();
                if (__parameters != null)
                {
                    ScreenshotRequested?.Invoke(session, __parameters);
                }
            }
            else if (@"Overlay.inspectModeCanceled" == name)
            {
                var __parameters = ((JToken)json).ToObject<InspectModeCanceled_Parameters>();
                if (__parameters != null)
                {
                    InspectModeCanceled?.Invoke(session, __parameters);
                    return;
                }
            }
            else
            {
                // Unrecognised Overlay events are passed on untouched, so new browser events still
                // reach callers as raw JSON.
                UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
    }

    /// <summary>
    /// Return value of Overlay.getHighlightObjectForTest.
    /// </summary>
    public class GetHighlightObjectForTest_Response
    {
        /// <summary>
        /// Highlight data for the node.
        /// </summary>
        [S.JsonPropertyName(@"highlight")]
        public JObject Highlight { get; set; } = Constants.NullJson_Object;
    }

    /// <summary>
    /// Return value of Overlay.getGridHighlightObjectsForTest.
    /// </summary>
    public class GetGridHighlightObjectsForTest_Response
    {
        /// <summary>
        /// Grid Highlight data for the node ids provided.
        /// </summary>
        [S.JsonPropertyName(@"highlights")]
        public JObject Highlights { get; set; } = Constants.NullJson_Object;
    }

    /// <summary>
    /// Return value of Overlay.getSourceOrderHighlightObjectForTest.
    /// </summary>
    public class GetSourceOrderHighlightObjectForTest_Response
    {
        /// <summary>
        /// Source order highlight data for the node id provided.
        /// </summary>
        [S.JsonPropertyName(@"highlight")]
        public JObject Highlight { get; set; } = Constants.NullJson_Object;
    }

    /// <summary>
    /// Fired when the node should be inspected. This happens after call to <see cref=""Overlay.SetInspectMode""/> or when
    /// user manually inspects an element.
    /// </summary>
    public class InspectNodeRequested_Parameters
    {
        /// <summary>
        /// Id of the node to inspect.
        /// </summary>
        [S.JsonPropertyName(@"backendNodeId")]
        public int BackendNodeId { get; set; }
    }

    /// <summary>
    /// Fired when the node should be highlighted. This happens after call to <see cref=""Overlay.SetInspectMode""/>.
    /// </summary>
    public class NodeHighlightRequested_Parameters
    {
        /// <summary>
        /// Corresponds to: NodeId
        /// </summary>
        [S.JsonPropertyName(@"nodeId")]
        public int NodeId { get; set; }
    }

    /// <summary>
    /// Fired when user asks to capture screenshot of some area on the page.
    /// </summary>
    public class ScreenshotRequested_Parameters
    {
        /// <summary>
        /// Viewport to capture, in device independent pixels (dip).
        /// </summary>
        [S.JsonPropertyName(@"viewport")]
        public Viewport Viewport { get; set; } = new Viewport();
    }

    /// <summary>
    /// Fired when user cancels the inspect mode.
    /// </summary>
    public class InspectModeCanceled_Parameters
    {
    }
}
