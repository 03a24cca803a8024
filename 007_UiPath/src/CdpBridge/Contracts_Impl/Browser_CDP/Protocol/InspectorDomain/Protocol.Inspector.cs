/*
 * Wraps the DevTools Inspector domain around an ISession. Enable and Disable send empty parameter
 * objects and ignore the reply. The constructor registers a dispatcher for the "Inspector" domain,
 * so the session must be non-null when the object is built. The dispatcher keeps only names
 * beginning "Inspector.", converts a known event's JSON into its parameter class and raises the
 * matching C# event. Unknown names go to UnknownEventEncountered, and exceptions from conversion
 * or from subscribers go to EventExceptionEncountered instead of reaching the session.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;
#nullable disable
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.InspectorDomain
{
    [global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This type is experimental")]
    public class Inspector
    {
        public global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.ISession Session { get; set; }

        public Inspector(ISession session)
        {
            Session = session;
            // The handler is registered once per instance, and nothing here removes it.
            Session.AddDomainEventHandler("Inspector", EventDispatcher);
        }

        /// <summary>
        /// Disables inspector domain notifications.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = null)
        {
            // The command takes no parameters, so an empty object is sent.
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
            };
            await Session.Send("Inspector.disable", ps, sendOptions);
        }

        /// <summary>
        /// Enables inspector domain notifications.
        /// </summary>
        public async Task Enable(SendOptions sendOptions = null)
        {
            var ps = new global::Newtonsoft.Json.Linq.JObject
            {
            };
            await Session.Send("Inspector.enable", ps, sendOptions);
        }

        /// <summary>
        /// Detached
        /// </summary>
        public event Action<ISession, Detached_Parameters> Detached;

        /// <summary>
        /// TargetCrashed
        /// </summary>
        public event Action<ISession, TargetCrashed_Parameters> TargetCrashed;

        /// <summary>
        /// TargetReloadedAfterCrash
        /// </summary>
        public event Action<ISession, TargetReloadedAfterCrash_Parameters> TargetReloadedAfterCrash;

        public event Action<ISession, string, JObject> UnknownEventEncountered;

        public event Action<ISession, Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, JObject json)
        {
            if (!name.StartsWith("Inspector."))
            {
                return;
            }
            // If json is null, ToObject throws inside this try, and the error is reported like any
            // other failure.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (Exception ex)
            {
                // When no one subscribes, the exception is dropped silently.
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        private void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            // Names are matched exactly and case-sensitively; "Inspector.Detached" would go to
            // UnknownEventEncountered.
            if ("Inspector.detached" == name)
            {
                var ret = json.ToObject<Detached_Parameters>();
                // A null conversion raises no event at all, not even UnknownEventEncountered.
                if (ret != null)
                    Detached?.Invoke(session, ret);
                return;
            }

            if ("Inspector.targetCrashed" == name)
            {
                // TargetCrashed_Parameters has no properties, so subscribers learn only that the
                // event occurred.
                var ret = json.ToObject<TargetCrashed_Parameters>();
                if (ret != null)
                    TargetCrashed?.Invoke(session, ret);
                return;
            }

            if ("Inspector.targetReloadedAfterCrash" == name)
            {
                var ret = json.ToObject<TargetReloadedAfterCrash_Parameters>();
                if (ret != null)
                    TargetReloadedAfterCrash?.Invoke(session, ret);
                return;
            }

            // This is reached only for names with the domain prefix that match none of the three
            // events above.
            UnknownEventEncountered?.Invoke(session, name, json);
            return;
        }
    }

    /// <summary>
    /// Detached
    /// </summary>
    public class Detached_Parameters
    {
        /// <summary>
        /// Detached reason.
        /// </summary>
        [JsonPropertyName("reason")]
        public string Reason { get; set; } = "";
    }

    /// <summary>
    /// TargetCrashed
    /// </summary>
    public class TargetCrashed_Parameters
    {

    }

    /// <summary>
    /// TargetReloadedAfterCrash
    /// </summary>
    public class TargetReloadedAfterCrash_Parameters
    {

    }
}
