using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.LogDomain {

    /// <summary>
    /// Log entry.
    /// </summary>
    public class LogEntry {

        #region Constants 
        
        /// <summary>
        /// These are the expected values of Source. The property itself is a plain string, so other
        /// values deserialize without error.
        /// </summary>
        public const string Source_Xml = "xml";


        public const string Source_Javascript = "javascript";


        public const string Source_Network = "network";


        public const string Source_Storage = "storage";


        public const string Source_Appcache = "appcache";


        public const string Source_Rendering = "rendering";


        public const string Source_Security = "security";


        public const string Source_Deprecation = "deprecation";


        public const string Source_Worker = "worker";


        public const string Source_Violation = "violation";


        public const string Source_Intervention = "intervention";


        public const string Source_Recommendation = "recommendation";


        public const string Source_Other = "other";


        /// <summary>
        /// These are the expected values of Level. Nothing here enforces them.
        /// </summary>
        public const string Level_Verbose = "verbose";


        public const string Level_Info = "info";


        public const string Level_Warning = "warning";


        public const string Level_Error = "error";


        /// <summary>
        /// This is the only listed Category value. Category stays null when absent, unlike Source,
        /// Level and Text, which default to "".
        /// </summary>
        public const string Category_Cors = "cors";

        #endregion

        #region Properties 
        
        /// <summary>
        /// Log entry source.
        /// </summary>
        [JsonPropertyName("source")]
        public string Source { get; set; } = "";


        /// <summary>
        /// Log entry severity.
        /// </summary>
        [JsonPropertyName("level")]
        public string Level { get; set; } = "";


        /// <summary>
        /// Logged text.
        /// </summary>
        [JsonPropertyName("text")]
        public string Text { get; set; } = "";


        /// <summary>
        /// `cors` is deprecated. Use `Cors` domain and it's `Network.corsError` events instead.
        /// </summary>
        [JsonPropertyName("category")]
        public string Category { get; set; }


        /// <summary>
        /// Timestamp when this entry was added.
        /// </summary>
        [JsonPropertyName("timestamp")]
        public double Timestamp { get; set; }


        /// <summary>
        /// URL of the resource if known.
        /// </summary>
        [JsonPropertyName("url")]
        public string Url { get; set; }


        /// <summary>
        /// Line number in the resource.
        /// </summary>
        [JsonPropertyName("lineNumber")]
        public int? LineNumber { get; set; }


        /// <summary>
        /// JavaScript stack trace.
        /// </summary>
        [JsonPropertyName("stackTrace")]
        public RuntimeDomain.StackTrace StackTrace { get; set; }


        /// <summary>
        /// Identifier of the network request associated with this entry.
        /// </summary>
        [JsonPropertyName("networkRequestId")]
        public string NetworkRequestId { get; set; }


        /// <summary>
        /// Identifier of the worker associated with this entry.
        /// </summary>
        [JsonPropertyName("workerId")]
        public string WorkerId { get; set; }


        /// <summary>
        /// Call arguments.
        /// </summary>
        [JsonPropertyName("args")]
        public List<RuntimeDomain.RemoteObject> Args { get; set; }

        #endregion

    }

    /// <summary>
    /// Provides access to log entries.
    /// </summary>
    public class Log
    {
        #region Constructors 
        /// <summary>
        /// The event handler is attached to the session during construction, so events can arrive
        /// before Enable is called on this instance.
        /// </summary>
        public Log(ISession session) {
            this.Session = session;
            // The handler is registered under the "Log" key. The dispatcher below re-checks the
            // prefix.
            Session.AddDomainEventHandler("Log", EventDispatcher);
        }
        #endregion

        public ISession Session { get; set; }

        #region Methods 

        /// <summary>
        /// Clears the log.
        /// </summary>
        public async Task Clear(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Log.clear", request, sendOptions);
        }

        /// <summary>
        /// Disables log domain, prevents further log entries from being reported to the client.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Log.disable", request, sendOptions);
        }

        /// <summary>
        /// Enables log domain, sends the entries collected so far to the client by means of the
        /// `entryAdded` notification.
        /// </summary>
        public async Task Enable(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Log.enable", request, sendOptions);
        }

        /// <summary>
        /// start violation reporting.
        /// </summary>
        /// <param name="config">
        /// Configuration for violations.
        /// </param>
        public async Task StartViolationsReport(List<ViolationSetting> config, SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject {
                { "config", PJson.Adapt(config) }
            };
            await this.Session.Send("Log.startViolationsReport", request, sendOptions);
        }

        /// <summary>
        /// Stop violation reporting.
        /// </summary>
        public async Task StopViolationsReport(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Log.stopViolationsReport", request, sendOptions);
        }
        #endregion
        #region Events

        /// <summary>
        /// Issued when new message was logged.
        /// </summary>
        public event Action<ISession, EntryAdded_Parameters> EntryAdded;

        /// <summary>
        /// Any event.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;

        /// <summary>
        /// Exception happened during an event dispatching.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// This is the routing entry for Log events.
        /// </summary>
        void EventDispatcher(ISession session, string name, JObject json) {
            // Names outside "Log." are dropped without raising UnknownEventEncountered.
            if (!name.StartsWith("Log.")) {
                return;
            }
            // Subscriber and deserialization failures are caught and reported through
            // EventExceptionEncountered. They are never rethrown.
            try {
                this.EventDispatcher_Impl(session, name, json);
            } catch (Exception ex) {
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        void EventDispatcher_Impl(ISession session, string name, JObject json) {
            // "Log.entryAdded" is the only typed event. Every other "Log." name is forwarded raw.
            if ("Log.entryAdded" == name) {
                var result = ((JToken)json).ToObject<EntryAdded_Parameters>();
                if (result is object) {
                    this.EntryAdded?.Invoke(session, result);
                }
            } else {
                // The raw JSON is passed through unchanged, so subscribers must parse it
                // themselves.
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
        #endregion

    }

    /// <summary>
    /// entryAdded
    /// </summary>
    public class EntryAdded_Parameters {
        #region Properties 
        
        /// <summary>
        /// This defaults to an empty LogEntry. A payload without "entry" still raises EntryAdded,
        /// with "" in Source, Level and Text.
        /// </summary>
        [JsonPropertyName("entry")]
        public LogEntry Entry { get; set; } = new LogEntry();

        #endregion

    }
}
