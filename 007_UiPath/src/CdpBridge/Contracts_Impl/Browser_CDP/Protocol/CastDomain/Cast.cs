using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
using System.Text.Json.Serialization;
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.CastDomain
{
    /// <Summary>This domain exposes CDP connectivity to a Cast device. When CDP connection is established to the real Cast device, it responds to the generic Target.CDP messages similarly to other targets. It can handle most of the page domain's and some of the emulation domain's methods. Page.handleJavaScriptDialog is handled by dismissing Cast's internal alert() dialog. It implements a tab mirroring by integrating chrome's tab mirroring implementation. It also emits Cast.* events to report its status. Cast receiver is a stripped down version of Chrome with a single hardcoded URL with no navigation allowed, and any navigations are rerouted to this singular URL.</Summary>
    [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Cast
    {
        public ISession Session { get; set; }
        public Cast(ISession session)
        {
            this.Session = session;
            // Registers the dispatcher for the whole "Cast" domain as soon as the client exists,
            // so events arriving before Enable still reach the handlers below.
            Session.AddDomainEventHandler("Cast", EventDispatcher);
        }

        /// <summary>Starts observing for sinks that can be used for tab mirroring, and if set, sinks compatible with |presentationUrl| as well. When sinks are found, a |sinksUpdated| event is fired. Also starts observing for issue messages. When an issue is added or removed, an |issueUpdated| event is fired.</summary>
        public async Task Enable(string? presentationUrl = null, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            // An omitted presentationUrl is left out of the payload rather than sent as null.
            if (presentationUrl != null) o.Add("presentationUrl", PJson.Adapt(presentationUrl));
            await Session.Send("Cast.enable", o, sendOptions);
        }


        /// <summary>
        /// Sends an empty parameter object; the command takes no arguments.
        /// </summary>
        public async Task Disable(SendOptions? sendOptions = null)
        {
            var o = new JObject();
            await Session.Send("Cast.disable", o, sendOptions);
        }


        /// <summary>Sets a sink to be used when the web page requests the browser to choose a sink via Presentation API, Remote Playback API, or Cast SDK.</summary>
        public async Task SetSinkToUse(string sinkName, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("sinkName", PJson.Adapt(sinkName));
            await Session.Send("Cast.setSinkToUse", o, sendOptions);
        }


        /// <summary>Starts mirroring the desktop to the sink.</summary>
        public async Task StartDesktopMirroring(string sinkName, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("sinkName", PJson.Adapt(sinkName));
            await Session.Send("Cast.startDesktopMirroring", o, sendOptions);
        }


        /// <summary>Starts mirroring the tab to the sink.</summary>
        public async Task StartTabMirroring(string sinkName, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("sinkName", PJson.Adapt(sinkName));
            await Session.Send("Cast.startTabMirroring", o, sendOptions);
        }


        /// <summary>Stops the active Cast session on the sink.</summary>
        public async Task StopCasting(string sinkName, SendOptions? sendOptions = null)
        {
            var o = new JObject();
            o.Add("sinkName", PJson.Adapt(sinkName));
            await Session.Send("Cast.stopCasting", o, sendOptions);
        }


        /// <Summary>This is fired whenever the list of available sinks changes. A sink is a device or a software surface that you can cast to.</Summary>
        public event Action<ISession, SinksUpdated_Parameters> SinksUpdated;

        /// <Summary>This is fired whenever the outstanding issue/error message changes. |issueMessage| is empty if there is no issue.</Summary>
        public event Action<ISession, IssueUpdated_Parameters> IssueUpdated;

        public event Action<ISession, string, JObject> UnknownEventEncountered;
        public event Action<ISession, Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, JObject json)
        {
            // Events from other domains that reach this handler are ignored rather than reported
            // as unknown.
            if (!name.StartsWith("Cast."))
                return;

            // Any exception from deserializing or from a subscriber goes to
            // EventExceptionEncountered instead of propagating into the session's receive path;
            // with no subscriber it is dropped.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception ex)
            {
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            if ("Cast.sinksUpdated" == name)
            {
                // If the payload deserializes to null, no handler is invoked and the event is
                // still treated as handled.
                if (json.ToObject<SinksUpdated_Parameters>() is SinksUpdated_Parameters v) SinksUpdated?.Invoke(session, v);
                return;
            }
            if ("Cast.issueUpdated" == name)
            {
                if (json.ToObject<IssueUpdated_Parameters>() is IssueUpdated_Parameters v) IssueUpdated?.Invoke(session, v);
                return;
            }

            // Only names that start with "Cast." and match neither known event arrive here.
            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }
}
