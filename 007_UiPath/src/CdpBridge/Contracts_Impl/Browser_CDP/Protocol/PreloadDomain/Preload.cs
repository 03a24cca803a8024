/*
 * Wraps the experimental Preload domain for one session. The constructor hooks EventDispatcher
 * into the session under "Preload", and Enable and Disable send commands that take no parameters.
 * Each incoming event is matched by its full name, converted from JSON into a parameter class and
 * raised as a typed C# event. A "Preload." name that matches no case goes to
 * UnknownEventEncountered, and any exception thrown while converting or while running subscribers
 * goes to EventExceptionEncountered. The remaining classes are the data shapes those events carry,
 * with each JSON field name given by a JsonPropertyName attribute.
 */
namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.PreloadDomain
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using global::Newtonsoft.Json.Linq;
    using global::System.Text.Json.Serialization;
    using p = global::UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson;

    

    // PreloadingAttemptSource Object Class
    public class PreloadingAttemptSource 
    {
        /// <summary>
        /// Starts as an empty key instance rather than null, so a newly constructed source can be
        /// read without a null check.
        /// </summary>
        [JsonPropertyName("key")]
        public PreloadingAttemptKey Key { get; set; } = new PreloadingAttemptKey();

        [JsonPropertyName("ruleSetIds")]
        public List<string> RuleSetIds { get; set; } = new List<string>();

        [JsonPropertyName("nodeIds")]
        public List<int> NodeIds { get; set; } = new List<int>();
    }

    // PrerenderMismatchedHeaders Object Class
    public class PrerenderMismatchedHeaders 
    {
        [JsonPropertyName("headerName")]
        public string HeaderName { get; set; } = "";

        /// <summary>
        /// Unlike HeaderName, this has no initializer, so it stays null when the JSON omits it; the
        /// same holds for ActivationValue.
        /// </summary>
        [JsonPropertyName("initialValue")]
        public string InitialValue {
            get; set; }

        [JsonPropertyName("activationValue")]
        public string ActivationValue {
            get; set; }
    }

    // [Experimental]
    [Private.Experimental("This type is experimental")]
    public class Preload
    {
        public ISession Session { get; set; }
        /// <summary>
        /// Subscribes before anything else, so events arriving after Enable reach this instance.
        /// Raising uses ?.Invoke, so an event arriving before a handler is attached to the matching
        /// C# event is dropped; attach handlers before calling Enable.
        /// </summary>
        public Preload(ISession session)
        {
            this.Session = session;
            this.Session.AddDomainEventHandler("Preload", EventDispatcher);
        }

        // Enables event updates for the preload domain.
        // Enable Method
        public async Task Enable(SendOptions sendOptions = null)
        {
            // The command takes no arguments, but an empty JSON object is still sent as its
            // parameters.
            var requestJson_ = new JObject();

            await this.Session.Send("Preload.enable", requestJson_, sendOptions);
        }

        // Disables event updates for the preload domain.
        // Disable Method
        public async Task Disable(SendOptions sendOptions = null)
        {
            var requestJson_ = new JObject();

            await this.Session.Send("Preload.disable", requestJson_, sendOptions);
        }

        /// <summary>
        /// Raised from EventDispatcher_Impl with the session the event arrived on, so one handler
        /// can serve several sessions.
        /// </summary>
        public event Action<ISession, RuleSetUpdated_Parameters> RuleSetUpdated;

        public event Action<ISession, RuleSetRemoved_Parameters> RuleSetRemoved;

        public event Action<ISession, PreloadEnabledStateUpdated_Parameters> PreloadEnabledStateUpdated;

        public event Action<ISession, PrefetchStatusUpdated_Parameters> PrefetchStatusUpdated;

        public event Action<ISession, PrerenderStatusUpdated_Parameters> PrerenderStatusUpdated;

        public event Action<ISession, PreloadingAttemptSourcesUpdated_Parameters> PreloadingAttemptSourcesUpdated;

        /// <summary>
        /// Receives the raw name and JSON for any "Preload." event that no branch below recognizes,
        /// so newer events are still observable.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;

        /// <summary>
        /// Also reports exceptions thrown by subscribers of the other events, because they are
        /// invoked inside the try; with no subscriber here such exceptions are swallowed.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        void EventDispatcher(ISession session, string name, JObject json)
        {

            // Filters by domain prefix, so events of other domains delivered to this handler are
            // ignored rather than reported as unknown.
            if (!name.StartsWith("Preload."))
                return;

            try
            {
                // Kept in a separate method so that a single catch covers conversion and every
                // handler call.
                EventDispatcher_Impl(session, name, json);
            }
            #pragma warning disable 0168
            catch (Exception exc)
            {
                this.EventExceptionEncountered?.Invoke(session, exc);
            }
            #pragma warning restore 0168

        }

        void EventDispatcher_Impl(ISession session, string name, JObject json)
        {
            // Names are compared exactly and case-sensitively, and only the first matching branch
            // runs. For example, "Preload.ruleSetUpdated" becomes RuleSetUpdated_Parameters and
            // raises RuleSetUpdated, while "Preload.RuleSetUpdated" passes the prefix check but
            // falls through to UnknownEventEncountered.
            if ("Preload.ruleSetUpdated" == name) {
                var cmdParams = ((JToken)json).ToObject<RuleSetUpdated_Parameters>();
                // A null conversion result means no event is raised and nothing is reported.
                if (cmdParams != null)
                {
                    this.RuleSetUpdated?.Invoke(session, cmdParams);
                }
            }

            else if ("Preload.ruleSetRemoved" == name) {
                var cmdParams = ((JToken)json).ToObject<RuleSetRemoved_Parameters>();
                if (cmdParams != null)
                {
                    this.RuleSetRemoved?.Invoke(session, cmdParams);
                }
            }

            else if ("Preload.preloadEnabledStateUpdated" == name) {
                var cmdParams = ((JToken)json).ToObject<PreloadEnabledStateUpdated_Parameters>();
                if (cmdParams != null)
                {
                    this.PreloadEnabledStateUpdated?.Invoke(session, cmdParams);
                }
            }

            else if ("Preload.prefetchStatusUpdated" == name) {
                var cmdParams = ((JToken)json).ToObject<PrefetchStatusUpdated_Parameters>();
                if (cmdParams != null)
                {
                    this.PrefetchStatusUpdated?.Invoke(session, cmdParams);
                }
            }

            else if ("Preload.prerenderStatusUpdated" == name) {
                var cmdParams = ((JToken)json).ToObject<PrerenderStatusUpdated_Parameters>();
                if (cmdParams != null)
                {
                    this.PrerenderStatusUpdated?.Invoke(session, cmdParams);
                }
            }

            else if ("Preload.preloadingAttemptSourcesUpdated" == name) {
                var cmdParams = ((JToken)json).ToObject<PreloadingAttemptSourcesUpdated_Parameters>();
                if (cmdParams != null)
                {
                    this.PreloadingAttemptSourcesUpdated?.Invoke(session, cmdParams);
                }
            }
            else
            {
                // Passes the JSON unconverted, since no parameter class is known for this name.
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
    }

    // ruleSetUpdated Parameters Class
    public class RuleSetUpdated_Parameters
    {
        [JsonPropertyName("ruleSet")]
        public RuleSet RuleSet { get; set; } = new RuleSet();
    }

    // preloadEnabledStateUpdated Parameters Class
    public class PreloadEnabledStateUpdated_Parameters
    {
        /// <summary>
        /// Each flag reads false when the field is absent, so absence and an explicit false look
        /// the same.
        /// </summary>
        [JsonPropertyName("disabledByPreference")]
        public bool DisabledByPreference { get; set; }

        [JsonPropertyName("disabledByDataSaver")]
        public bool DisabledByDataSaver { get; set; }

        [JsonPropertyName("disabledByBatterySaver")]
        public bool DisabledByBatterySaver { get; set; }

        [JsonPropertyName("disabledByHoldbackPrefetchSpeculationRules")]
        public bool DisabledByHoldbackPrefetchSpeculationRules { get; set; }

        [JsonPropertyName("disabledByHoldbackPrerenderSpeculationRules")]
        public bool DisabledByHoldbackPrerenderSpeculationRules { get; set; }
    }

    // prefetchStatusUpdated Parameters Class
    public class PrefetchStatusUpdated_Parameters
    {
        /// <summary>
        /// Initialized to empty objects and strings, so missing fields read as "" rather than null.
        /// </summary>
        [JsonPropertyName("key")]
        public PreloadingAttemptKey Key { get; set; } = new PreloadingAttemptKey();

        [JsonPropertyName("pipelineId")]
        public string PipelineId { get; set; } = "";

        [JsonPropertyName("initiatingFrameId")]
        public string InitiatingFrameId { get; set; } = "";

        [JsonPropertyName("prefetchUrl")]
        public string PrefetchUrl { get; set; } = "";

        [JsonPropertyName("status")]
        public string Status { get; set; } = "";

        [JsonPropertyName("prefetchStatus")]
        public string PrefetchStatus { get; set; } = "";

        [JsonPropertyName("requestId")]
        public string RequestId { get; set; } = "";
    }

    // prerenderStatusUpdated Parameters Class
    public class PrerenderStatusUpdated_Parameters
    {
        [JsonPropertyName("key")]
        public PreloadingAttemptKey Key { get; set; } = new PreloadingAttemptKey();

        [JsonPropertyName("pipelineId")]
        public string PipelineId { get; set; } = "";

        [JsonPropertyName("status")]
        public string Status { get; set; } = "";

        /// <summary>
        /// These three members have no initializers, so they are null when omitted. Check
        /// MismatchedHeaders for null before iterating, unlike PreloadingAttemptSources, which
        /// defaults to an empty list.
        /// </summary>
        [JsonPropertyName("prerenderStatus")]
        public string PrerenderStatus {
            get; set; }

        [JsonPropertyName("disallowedMojoInterface")]
        public string DisallowedMojoInterface {
            get; set; }

        [JsonPropertyName("mismatchedHeaders")]
        public List<PrerenderMismatchedHeaders> MismatchedHeaders {
            get; set; }
    }

    // preloadingAttemptSourcesUpdated Parameters Class
    public class PreloadingAttemptSourcesUpdated_Parameters
    {
        [JsonPropertyName("loaderId")]
        public string LoaderId { get; set; } = "";

        /// <summary>
        /// Starts as an empty list, so it can be enumerated even before any sources are set.
        /// </summary>
        [JsonPropertyName("preloadingAttemptSources")]
        public List<PreloadingAttemptSource> PreloadingAttemptSources { get; set; } = new List<PreloadingAttemptSource>();
    }
}
