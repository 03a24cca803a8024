using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMSnapshotDomain
{
    /// <summary>
    /// This domain facilitates obtaining document snapshots with DOM, layout, and style information.
    /// </summary>
    /// <remarks>
    /// Experimental
    /// </remarks>
    [Experimental("This type is experimental")]
    public class DOMSnapshot
    {
        /// <summary>
        /// ISession on which the commands for the current domain will be sent
        /// </summary>
        public ISession Session { get; set; }
        
        /// <summary>
        /// Commands go through the session passed in here. This domain subscribes to no events.
        /// </summary>
        public DOMSnapshot(ISession session) 
        {
            Session = session;
        }
        
        /// <summary>
        /// Disables DOM snapshot agent for the given page.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            // The command has no parameters, but an empty object is still sent.
            var jsonParams = new JObject();
            
            
            await Session.Send("DOMSnapshot.disable", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Enables DOM snapshot agent for the given page.
        /// </summary>
        public async Task Enable(SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            
            
            await Session.Send("DOMSnapshot.enable", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Returns a document snapshot, including the full DOM tree of the root node (including iframes,
        /// template contents, and imported documents) in a flattened array, as well as layout and
        /// white-listed computed style information for the nodes. Shadow DOM in the returned DOM tree is
        /// flattened.
        /// </summary>
        /// <remarks>
        /// Deprecated in version 1.3
        /// </remarks>
        [Obsolete("This command is obsolete")]
        public async Task<GetSnapshot_Response> GetSnapshot(List<string> computedStyleWhitelist, bool? includeEventListeners = null, bool? includePaintOrder = null, bool? includeUserAgentShadowTree = null, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // The whitelist is always sent, even when it is null or empty, because it is a
            // required parameter.
            jsonParams.Add("computedStyleWhitelist", PJson.Adapt(computedStyleWhitelist));
            // Optional flags are added only when set, so the browser applies its own defaults to
            // any that are missing.
            if (includeEventListeners != null)
            {
                jsonParams.Add("includeEventListeners", PJson.Adapt(includeEventListeners.Value));
            }
            
            if (includePaintOrder != null)
            {
                jsonParams.Add("includePaintOrder", PJson.Adapt(includePaintOrder.Value));
            }
            
            if (includeUserAgentShadowTree != null)
            {
                jsonParams.Add("includeUserAgentShadowTree", PJson.Adapt(includeUserAgentShadowTree.Value));
            }
            
            // Awaits the browser's reply and deserializes it into the typed response.
            var resultObj = await Session.Send("DOMSnapshot.getSnapshot", jsonParams, sendOptions);
            // A null result or a failed conversion both end in the generic exception below, never
            // in a null return.
            if (resultObj != null)
            {
                var response = resultObj.ToObject<GetSnapshot_Response>();
                
                if (response != null)
                {
                    return response;
                }
            }
            
            // Reached only when no usable response came back.
            throw new Exception("Something went wrong");
        }
        
        /// <summary>
        /// Returns a document snapshot, including the full DOM tree of the root node (including iframes,
        /// template contents, and imported documents) in a flattened array, as well as layout and
        /// white-listed computed style information for the nodes. Shadow DOM in the returned DOM tree is
        /// flattened.
        /// </summary>
        public async Task<CaptureSnapshot_Response> CaptureSnapshot(List<string> computedStyles, bool? includePaintOrder = null, bool? includeDOMRects = null, bool? includeBlendedBackgroundColors = null, bool? includeTextColorOpacities = null, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // computedStyles is required and is always included. Optional flags below are sent
            // only when they are non-null.
            jsonParams.Add("computedStyles", PJson.Adapt(computedStyles));
            if (includePaintOrder != null)
            {
                jsonParams.Add("includePaintOrder", PJson.Adapt(includePaintOrder.Value));
            }
            
            if (includeDOMRects != null)
            {
                // When set, asks for offset, scroll and client rectangles. Otherwise those lists
                // in LayoutTreeSnapshot stay null.
                jsonParams.Add("includeDOMRects", PJson.Adapt(includeDOMRects.Value));
            }
            
            if (includeBlendedBackgroundColors != null)
            {
                // The returned colors fill the experimental BlendedBackgroundColors list.
                jsonParams.Add("includeBlendedBackgroundColors", PJson.Adapt(includeBlendedBackgroundColors.Value));
            }
            
            if (includeTextColorOpacities != null)
            {
                // The returned values fill the experimental TextColorOpacities list.
                jsonParams.Add("includeTextColorOpacities", PJson.Adapt(includeTextColorOpacities.Value));
            }
            
            // Sends the command and maps the reply. A missing or unconvertible reply throws below.
            var resultObj = await Session.Send("DOMSnapshot.captureSnapshot", jsonParams, sendOptions);
            if (resultObj != null)
            {
                var response = resultObj.ToObject<CaptureSnapshot_Response>();
                
                if (response != null)
                {
                    return response;
                }
            }
            
            // Callers never receive null and must be ready for this exception.
            throw new Exception("Something went wrong");
        }
    }
    #region Types
    
    #endregion Types
    
    #region Commands
    /// <summary>
    /// Result of the obsolete getSnapshot command. Styles here are returned as objects rather than
    /// string table indexes.
    /// </summary>
    public class GetSnapshot_Response
    {
        /// <summary>
        /// The nodes in the DOM tree. The DOMNode at index 0 corresponds to the root document.
        /// </summary>
        [JsonPropertyName("domNodes")]
        public System.Collections.Generic.List<DOMNode> DomNodes { get; set; } = new System.Collections.Generic.List<DOMNode>();
        /// <summary>
        /// The nodes in the layout tree.
        /// </summary>
        [JsonPropertyName("layoutTreeNodes")]
        public System.Collections.Generic.List<LayoutTreeNode> LayoutTreeNodes { get; set; } = new System.Collections.Generic.List<LayoutTreeNode>();
        /// <summary>
        /// Whitelisted ComputedStyle properties for each node in the layout tree.
        /// </summary>
        [JsonPropertyName("computedStyles")]
        public System.Collections.Generic.List<ComputedStyle> ComputedStyles { get; set; } = new System.Collections.Generic.List<ComputedStyle>();
    }
    
    /// <summary>
    /// Result of captureSnapshot. String fields in Documents are integer indexes into Strings, so
    /// resolving one means looking it up in the Strings list, for example Strings[NodeName[i]].
    /// </summary>
    public class CaptureSnapshot_Response
    {
        /// <summary>
        /// The nodes in the DOM tree. The DOMNode at index 0 corresponds to the root document.
        /// </summary>
        [JsonPropertyName("documents")]
        public System.Collections.Generic.List<DocumentSnapshot> Documents { get; set; } = new System.Collections.Generic.List<DocumentSnapshot>();
        /// <summary>
        /// Shared string table that all string properties refer to with indexes.
        /// </summary>
        [JsonPropertyName("strings")]
        public System.Collections.Generic.List<string> Strings { get; set; } = new System.Collections.Generic.List<string>();
    }
    #endregion Commands
}
