using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DOMDebuggerDomain
{
    /// <summary>
    /// DOM debugging allows setting breakpoints on particular DOM operations and events. JavaScript
    /// execution will stop on these operations as if there was a regular breakpoint set.
    /// </summary>
    public class DOMDebugger
    {
        /// <summary>
        /// ISession on which the commands for the current domain will be sent
        /// </summary>
        public ISession Session { get; set; }
        
        /// <summary>
        /// Stores the session used for every command. This domain registers no event handler.
        /// </summary>
        public DOMDebugger(ISession session) 
        {
            Session = session;
        }
        
        /// <summary>
        /// Returns event listeners of the given object.
        /// </summary>
        public async Task<GetEventListeners_Response> GetEventListeners(string objectId, int? depth = null, bool? pierce = null, SendOptions sendOptions = null)
        {
            // objectId is always sent. depth and pierce are added only when the caller supplies
            // them.
            var jsonParams = new JObject();
            jsonParams.Add("objectId", PJson.Adapt(objectId));
            if (depth != null)
            {
                // Depth of subtree traversal when collecting listeners.
                jsonParams.Add("depth", PJson.Adapt(depth.Value));
            }
            
            if (pierce != null)
            {
                // When true, the search also goes into shadow trees and iframes.
                jsonParams.Add("pierce", PJson.Adapt(pierce.Value));
            }
            
            var resultObj = await Session.Send("DOMDebugger.getEventListeners", jsonParams, sendOptions);
            // A null reply or failed conversion results in an exception, never in an empty result.
            if (resultObj != null)
            {
                var response = resultObj.ToObject<GetEventListeners_Response>();
                
                if (response != null)
                {
                    return response;
                }
            }
            
            // Thrown when the browser returned nothing usable.
            throw new Exception("Something went wrong");
        }
        
        /// <summary>
        /// Removes DOM breakpoint that was set using `setDOMBreakpoint`.
        /// </summary>
        public async Task RemoveDOMBreakpoint(int nodeId, string type, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // nodeId and type must match the values given to SetDOMBreakpoint for the breakpoint
            // to be found.
            jsonParams.Add("nodeId", PJson.Adapt(nodeId));
            jsonParams.Add("type", PJson.Adapt(type));
            
            await Session.Send("DOMDebugger.removeDOMBreakpoint", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Removes breakpoint on particular DOM event.
        /// </summary>
        public async Task RemoveEventListenerBreakpoint(string eventName, string targetName = null, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            jsonParams.Add("eventName", PJson.Adapt(eventName));
            // targetName is sent only when non-null, so leaving it out is different from sending
            // an empty string.
            if (targetName != null)
            {
                jsonParams.Add("targetName", PJson.Adapt(targetName));
            }
            
            await Session.Send("DOMDebugger.removeEventListenerBreakpoint", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Removes breakpoint from XMLHttpRequest.
        /// </summary>
        public async Task RemoveXHRBreakpoint(string url, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // url must match the string passed to SetXHRBreakpoint.
            jsonParams.Add("url", PJson.Adapt(url));
            
            await Session.Send("DOMDebugger.removeXHRBreakpoint", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Sets breakpoint on particular CSP violations.
        /// </summary>
        /// <remarks>
        /// Experimental
        /// </remarks>
        [Experimental("This command is experimental")]
        public async Task SetBreakOnCSPViolation(List<string> violationTypes, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // The list is always sent, even when it is null.
            jsonParams.Add("violationTypes", PJson.Adapt(violationTypes));
            
            await Session.Send("DOMDebugger.setBreakOnCSPViolation", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Sets breakpoint on particular operation with DOM.
        /// </summary>
        public async Task SetDOMBreakpoint(int nodeId, string type, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // Both parameters are required and are always sent.
            jsonParams.Add("nodeId", PJson.Adapt(nodeId));
            jsonParams.Add("type", PJson.Adapt(type));
            
            await Session.Send("DOMDebugger.setDOMBreakpoint", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Sets breakpoint on particular DOM event.
        /// </summary>
        public async Task SetEventListenerBreakpoint(string eventName, string targetName = null, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            jsonParams.Add("eventName", PJson.Adapt(eventName));
            // When targetName is omitted, the browser decides which targets the breakpoint applies
            // to.
            if (targetName != null)
            {
                jsonParams.Add("targetName", PJson.Adapt(targetName));
            }
            
            await Session.Send("DOMDebugger.setEventListenerBreakpoint", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Sets breakpoint on XMLHttpRequest.
        /// </summary>
        public async Task SetXHRBreakpoint(string url, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // The url string is sent as given.
            jsonParams.Add("url", PJson.Adapt(url));
            
            await Session.Send("DOMDebugger.setXHRBreakpoint", jsonParams, sendOptions);
        }
    }
    #region Types
    
    #endregion Types
    
    #region Commands
    public class GetEventListeners_Response
    {
        /// <summary>
        /// Array of relevant listeners.
        /// </summary>
        [JsonPropertyName("listeners")]
        public System.Collections.Generic.List<EventListener> Listeners { get; set; } = new System.Collections.Generic.List<EventListener>();
    }
    #endregion Commands
}
