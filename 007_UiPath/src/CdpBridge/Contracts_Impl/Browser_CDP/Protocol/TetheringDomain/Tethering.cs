/*
 * Wraps the Tethering domain of a session. Bind and Unbind each put the port into a new JSON
 * object and send it as "Tethering.bind" or "Tethering.unbind". The constructor registers
 * EventDispatcher with the session, so incoming events are routed here. An event first passes a
 * name prefix check; EventDispatcher_Impl then turns "Tethering.accepted" into Accepted_Parameters
 * and raises Accepted, and sends any other name to UnknownEventEncountered.
 */
#pragma warning disable CS0168, CS1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TetheringDomain
{
    /// <summary>
    ///  The Tethering domain defines methods and events for browser port binding.
    /// </summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Tethering
    {
        
        public ISession Session { get; set; }

        public Tethering(ISession session)
        {
            Session = session;
            // Registration happens inside the constructor, so a null session throws here and no
            // events reach this instance before construction ends.
            Session.AddDomainEventHandler("Tethering", EventDispatcher);
        }

        /// <summary>
        ///  Request browser port binding.
        /// </summary>
        /// <param name="port">
        ///  Port number to bind.
        /// </param>
        public async System.Threading.Tasks.Task Bind (int port, SendOptions sendOptions = null)
        {
            var json = new Newtonsoft.Json.Linq.JObject();
            json.Add("port", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(port));
            // The reply from Send is discarded; the caller only learns whether the awaited send
            // completed or threw.
            await Session.Send("Tethering.bind", json, sendOptions);

            return;
        }
        /// <summary>
        ///  Request browser port unbinding.
        /// </summary>
        /// <param name="port">
        ///  Port number to unbind.
        /// </param>
        public async System.Threading.Tasks.Task Unbind (int port, SendOptions sendOptions = null)
        {
            var json = new Newtonsoft.Json.Linq.JObject();
            json.Add("port", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(port));
            await Session.Send("Tethering.unbind", json, sendOptions);

            return;
        }

        #pragma warning disable 67
        /// <summary>
        ///  Informs that port was successfully bound and got a specified connection id.
        /// </summary>
        public event System.Action<ISession, TetheringDomain.Accepted_Parameters> Accepted;
        #pragma warning restore 67

        public event System.Action<ISession, string, Newtonsoft.Json.Linq.JObject> UnknownEventEncountered;
        public event System.Action<ISession, System.Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            // Events of other domains are dropped here. For example, a "Network.x" event returns
            // without raising anything.
            if (name.StartsWith("Tethering.") == false)
            {
                return;
            }

            try
            {
                // The try also covers exceptions thrown by Accepted and UnknownEventEncountered
                // subscribers, since they run inside this call.
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception err_)
            {
                // With no subscriber, the caught exception is silently lost.
                if (EventExceptionEncountered is not null)
                {
                    EventExceptionEncountered.Invoke(session, err_); 
                }
            }

            return;
        }

        private void EventDispatcher_Impl(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            if("Tethering.accepted" == name)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)json).ToObject<TetheringDomain.Accepted_Parameters>() ;
                // If conversion yields null, nothing is raised. The event also does not go to
                // UnknownEventEncountered, because the else belongs to the name check.
                if(ret != null)
                {
                    Accepted?.Invoke(session, ret);
                    return;
                }
            }
            else
            {
                if (UnknownEventEncountered is not null)
                {
                    UnknownEventEncountered.Invoke(session, name, json);
                }
            }
        }
    }
} // end of namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TetheringDomain

#pragma warning restore CS0168, CS1591
