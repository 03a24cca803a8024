/*
 * Wraps the EventBreakpoints protocol commands over an ISession. Each method builds a JObject of
 * parameters and awaits Session.Send with the method name and the caller's send options. No method
 * reads a result, so a call's task only shows that the send finished or threw.
 */
using System;

using System.Text.Json.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;

#nullable enable
#pragma warning disable 1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.EventBreakpointsDomain
{
    [Private.Experimental("This type is experimental")]
    public class EventBreakpoints
    {
        public ISession Session { get; set; }
        /// <summary>
        /// The session is stored as given and is not checked for null. No domain event handler is
        /// registered, since this domain raises no events here.
        /// </summary>
        public EventBreakpoints(ISession session)
        {
            Session = session;
        }

        /// <summary>
        /// Sets breakpoint on particular native event.
        /// </summary>

        public async Task SetInstrumentationBreakpoint(string eventName, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("eventName", Private.PJson.Adapt(eventName));

            await Session.Send("EventBreakpoints.setInstrumentationBreakpoint", parameters, sendOptions);
        }

        /// <summary>
        /// Removes breakpoint on particular native event.
        /// </summary>

        public async Task RemoveInstrumentationBreakpoint(string eventName, SendOptions? sendOptions = null)
        {
            var parameters = new JObject();

            parameters.Add("eventName", Private.PJson.Adapt(eventName));

            await Session.Send("EventBreakpoints.removeInstrumentationBreakpoint", parameters, sendOptions);
        }

        /// <summary>
        /// Removes all breakpoints
        /// </summary>

        public async Task Disable(SendOptions? sendOptions = null)
        {
            // Disable sends an empty parameter object rather than none.
            var parameters = new JObject();

            await Session.Send("EventBreakpoints.disable", parameters, sendOptions);
        }
    }
}
