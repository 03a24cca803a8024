using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.DeviceAccessDomain
{
    /// <summary>
    /// A domain for handling device access requests.
    /// </summary>
    /// <remarks>
    /// Experimental
    /// </remarks>
    [Experimental("This type is experimental")]
    public class DeviceAccess
    {
        /// <summary>
        /// ISession on which the commands for the current domain will be sent
        /// </summary>
        public ISession Session { get; set; }
        
        /// <summary>
        /// Registers the dispatcher as soon as the domain is built, so events can arrive before
        /// Enable is called.
        /// </summary>
        public DeviceAccess(ISession session) 
        {
            Session = session;
            
            // The handler receives the events for this domain name; the prefix check in the
            // dispatcher filters them again.
            Session.AddDomainEventHandler("DeviceAccess", EventDispatcher);
        }
        
        /// <summary>
        /// Enable events in this domain.
        /// </summary>
        public async Task Enable(SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            
            
            await Session.Send("DeviceAccess.enable", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Disable events in this domain.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            
            
            await Session.Send("DeviceAccess.disable", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Select a device in response to a DeviceAccess.deviceRequestPrompted event.
        /// </summary>
        public async Task SelectPrompt(string id, string deviceId, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // id must be the prompt id from DeviceRequestPrompted, and deviceId must be one of
            // that prompt's device Ids.
            jsonParams.Add("id", PJson.Adapt(id));
            jsonParams.Add("deviceId", PJson.Adapt(deviceId));
            
            await Session.Send("DeviceAccess.selectPrompt", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// Cancel a prompt in response to a DeviceAccess.deviceRequestPrompted event.
        /// </summary>
        public async Task CancelPrompt(string id, SendOptions sendOptions = null)
        {
            var jsonParams = new JObject();
            // id must be the prompt id from the DeviceRequestPrompted event.
            jsonParams.Add("id", PJson.Adapt(id));
            
            await Session.Send("DeviceAccess.cancelPrompt", jsonParams, sendOptions);
        }
        
        /// <summary>
        /// A device request opened a user prompt to select a device. Respond with the
        /// selectPrompt or cancelPrompt command.
        /// </summary>
        public event Action<ISession, DeviceRequestPrompted_Parameters> DeviceRequestPrompted;
        
        /// <summary>
        /// Raised when an unknown event is encountered by the dispatcher
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        /// <summary>
        /// Raised when an event's handler encounters an exception
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;
        
        /// <summary>
        /// Filters events to this domain and routes handler exceptions to EventExceptionEncountered
        /// so they do not reach the session.
        /// </summary>
        void EventDispatcher(ISession session, string name, JObject json)
        {
            // Events from other domains are ignored without any notification.
            if (!name.StartsWith("DeviceAccess."))
                return;
            
            try{
                EventDispatcher_Impl(session, name, json);
            }
            catch(Exception exc)
            {
                // If nobody subscribes, the exception is swallowed.
                EventExceptionEncountered?.Invoke(session, exc);
            }
        }
        
        /// <summary>
        /// Turns known event names into typed events. Any other name raises
        /// UnknownEventEncountered.
        /// </summary>
        void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            
            if("DeviceAccess.deviceRequestPrompted" == name)
            {
                // If conversion yields null, the method falls through without raising any event.
                var evt = json.ToObject<DeviceRequestPrompted_Parameters>();
                
                if(evt != null)
                {
                    DeviceRequestPrompted?.Invoke(session, evt);
                    return;
                }
            }
            else
            {
                // Reports events of this domain that the dispatcher does not recognize.
                UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
    }
    #region Types
    
    /// <summary>
    /// Payload of deviceRequestPrompted. Id identifies the prompt used in the select and cancel
    /// commands.
    /// </summary>
    public class DeviceRequestPrompted_Parameters
    {
        /// <summary>
        /// Prompt identifier to pass back to SelectPrompt or CancelPrompt.
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; } = "";
        /// <summary>
        /// Candidate devices. Any of their Ids is valid for SelectPrompt.
        /// </summary>
        [JsonPropertyName("devices")]
        public System.Collections.Generic.List<PromptDevice> Devices { get; set; } = new System.Collections.Generic.List<PromptDevice>();
    }
    #endregion Types
    
    #region Commands
    #endregion Commands
}
