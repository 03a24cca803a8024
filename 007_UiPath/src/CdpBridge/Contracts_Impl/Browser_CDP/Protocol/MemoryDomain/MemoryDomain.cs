using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MemoryDomain {
    /// <summary>
    /// Both lists start empty rather than null, so a profile whose payload omits "samples" or
    /// "modules" still enumerates as zero items.
    /// </summary>
    public class SamplingProfile {

        #region Properties 

        /// <summary>
        /// List of samples.
        /// </summary>
        [JsonPropertyName("samples")]
        public List<SamplingProfileNode> Samples { get; set; } = new List<SamplingProfileNode>();


        /// <summary>
        /// Loaded modules.
        /// </summary>
        [JsonPropertyName("modules")]
        public List<Module> Modules { get; set; } = new List<Module>();

        #endregion

    }

    /// <summary>
    /// Every method sends one command named "Memory.&lt;method&gt;" through Session and holds no
    /// state of its own. No event handler is registered, so this domain raises no events.
    /// </summary>
    [Private.Experimental("This type is experimental")]
    public class Memory
    {
        #region Constructors 
        /// <summary>
        /// The session is stored as given. The constructor registers nothing with it, unlike the
        /// event-raising domains.
        /// </summary>
        public Memory(ISession session) {
            this.Session = session;
        }
        #endregion

        /// <summary>
        /// This can be reassigned after construction. Later calls then use the new session.
        /// </summary>
        public ISession Session { get; set; }

        #region Methods 

        /// <summary>
        /// Retruns current DOM object counters.
        /// </summary>
        public async Task<GetDOMCounters_Response> GetDOMCounters(SendOptions sendOptions = default(SendOptions)) {
            // The command takes no parameters, so an empty object is sent.
            var request = new JObject(); 
            var retVal = await this.Session.Send("Memory.getDOMCounters", request, sendOptions);
            // A null reply and a reply that deserializes to null both fall through to the generic
            // exception below. Callers never receive a null response.
            if (retVal is object) {
                // The reply is read with Newtonsoft's ToObject, so the System.Text.Json
                // JsonPropertyName attributes on the response type play no part here. Members are
                // matched by Newtonsoft's own name rules.
                var result = ((JToken)retVal).ToObject<GetDOMCounters_Response>();
                if (result is object) {
                    return result;
                }
            }
            // The message carries no command name or payload. A failure is identified only by the
            // stack trace.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Retruns counters array that tracks DOM objects. This is needed for the
        /// LeakDetector, which supports differentiate between multiple instances
        /// within the same document.
        /// </summary>
        public async Task<GetDOMCountersForLeakDetection_Response> GetDOMCountersForLeakDetection(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject(); 
            var retVal = await this.Session.Send("Memory.getDOMCountersForLeakDetection", request, sendOptions);
            // This follows the same null-reply and null-result rule as GetDOMCounters: either case
            // throws rather than returning null.
            if (retVal is object) {
                var result = ((JToken)retVal).ToObject<GetDOMCountersForLeakDetection_Response>();
                if (result is object) {
                    return result;
                }
            }
            // This is reached both for a missing reply and for one that did not deserialize to an
            // object.
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Prepares for leak detection by terminating workers, stopping spellcheckers,
        /// dropping non-essential internal caches, running garbage collections, etc.
        /// </summary>
        public async Task PrepareForLeakDetection(SendOptions sendOptions = default(SendOptions)) {
            // The reply is awaited but ignored. Completion only means the send finished.
            var request = new JObject();
            await this.Session.Send("Memory.prepareForLeakDetection", request, sendOptions);
        }

        /// <summary>
        /// Simulate OomIntervention by purging V8 memory.
        /// </summary>
        public async Task ForciblyPurgeJavaScriptMemory(SendOptions sendOptions = default(SendOptions)) {
            // As with the other void commands, any reply content is discarded.
            var request = new JObject();
            await this.Session.Send("Memory.forciblyPurgeJavaScriptMemory", request, sendOptions);
        }

        /// <summary>
        /// Enable/disable suppressing memory pressure notifications in all processes.
        /// </summary>
        /// <param name="suppressed">
        /// If true, memory pressure notifications will be suppressed.
        /// </param>
        public async Task SetPressureNotificationsSuppressed(bool suppressed, SendOptions sendOptions = default(SendOptions)) {
            // The flag is always sent, including false, so a call can clear an earlier
            // suppression.
            var request = new JObject {
                { "suppressed", PJson.Adapt(suppressed) }
            };
            await this.Session.Send("Memory.setPressureNotificationsSuppressed", request, sendOptions);
        }

        /// <summary>
        /// Simulate a memory pressure notification in all processes.
        /// </summary>
        /// <param name="level">
        /// Memory pressure level of the notification.
        /// </param>
        public async Task SimulatePressureNotification(string level, SendOptions sendOptions = default(SendOptions)) {
            // The level is passed through unchecked. Any string, including an empty one, reaches
            // the browser as given.
            var request = new JObject {
                { "level", PJson.Adapt(level) }
            };
            await this.Session.Send("Memory.simulatePressureNotification", request, sendOptions);
        }

        /// <summary>
        /// Start collecting native memory profile.
        /// </summary>
        /// <param name="samplingInterval">
        /// Average number of bytes between samples.
        /// </param>
        /// <param name="suppressRandomness">
        /// Do not randomize intervals between samples.
        /// </param>
        public async Task StartSampling(int? samplingInterval = default(int?), bool? suppressRandomness = default(bool?), SendOptions sendOptions = default(SendOptions)) {
            // Optional arguments are added only when they have a value. A null argument leaves the
            // key out entirely instead of sending JSON null, so the browser applies its own
            // default.
            var request = new JObject();
            // A samplingInterval of 0 or a negative value is still sent, because only HasValue is
            // tested.
            if (samplingInterval.HasValue)
                request.Add("samplingInterval", PJson.Adapt(samplingInterval.Value));
            if (suppressRandomness.HasValue)
                request.Add("suppressRandomness", PJson.Adapt(suppressRandomness.Value));
            // The sampling window for GetSamplingProfile starts here.
            await this.Session.Send("Memory.startSampling", request, sendOptions);
        }

        /// <summary>
        /// Stop collecting native memory profile.
        /// </summary>
        public async Task StopSampling(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Memory.stopSampling", request, sendOptions);
        }

        /// <summary>
        /// Retrieve native memory allocations profile
        /// collected since renderer process startup.
        /// </summary>
        public async Task<GetAllTimeSamplingProfile_Response> GetAllTimeSamplingProfile(SendOptions sendOptions = default(SendOptions)) {
            // This follows the same throw-on-null pattern as the other getters.
            var request = new JObject(); 
            var retVal = await this.Session.Send("Memory.getAllTimeSamplingProfile", request, sendOptions);
            // Any non-null reply is deserialized. A reply lacking "profile" keeps the empty
            // SamplingProfile default rather than null.
            if (retVal is object) {
                var result = ((JToken)retVal).ToObject<GetAllTimeSamplingProfile_Response>();
                if (result is object) {
                    return result;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Retrieve native memory allocations profile
        /// collected since browser process startup.
        /// </summary>
        public async Task<GetBrowserSamplingProfile_Response> GetBrowserSamplingProfile(SendOptions sendOptions = default(SendOptions)) {
            // This is the same shape as GetAllTimeSamplingProfile. Only the command name differs.
            var request = new JObject(); 
            var retVal = await this.Session.Send("Memory.getBrowserSamplingProfile", request, sendOptions);
            if (retVal is object) {
                var result = ((JToken)retVal).ToObject<GetBrowserSamplingProfile_Response>();
                if (result is object) {
                    return result;
                }
            }
            throw new Exception("Something went wrong");
        }

        /// <summary>
        /// Retrieve native memory allocations profile collected since last
        /// `startSampling` call.
        /// </summary>
        public async Task<GetSamplingProfile_Response> GetSamplingProfile(SendOptions sendOptions = default(SendOptions)) {
            // This reads the profile gathered since the last StartSampling. The shown code does
            // not check that sampling was started.
            var request = new JObject(); 
            var retVal = await this.Session.Send("Memory.getSamplingProfile", request, sendOptions);
            if (retVal is object) {
                var result = ((JToken)retVal).ToObject<GetSamplingProfile_Response>();
                if (result is object) {
                    return result;
                }
            }
            throw new Exception("Something went wrong");
        }
        #endregion

    }

    /// <summary>
    /// getDOMCounters
    /// </summary>
    public class GetDOMCounters_Response {
        #region Properties 
        
        /// <summary>
        /// The counters are non-nullable ints. A missing field reads as 0, which cannot be told
        /// apart from a real zero.
        /// </summary>
        [JsonPropertyName("documents")]
        public int Documents { get; set; }


        [JsonPropertyName("nodes")]
        public int Nodes { get; set; }


        [JsonPropertyName("jsEventListeners")]
        public int JsEventListeners { get; set; }

        #endregion

    }

    /// <summary>
    /// getDOMCountersForLeakDetection
    /// </summary>
    public class GetDOMCountersForLeakDetection_Response {
        #region Properties 
        
        /// <summary>
        /// This defaults to an empty list, so a reply without "counters" yields zero entries, not
        /// null.
        /// </summary>
        [JsonPropertyName("counters")]
        public List<DOMCounter> Counters { get; set; } = new List<DOMCounter>();

        #endregion

    }

    /// <summary>
    /// getAllTimeSamplingProfile
    /// </summary>
    public class GetAllTimeSamplingProfile_Response {
        #region Properties 
        
        /// <summary>
        /// This defaults to an empty profile, so Profile is non-null unless the reply sets it to
        /// JSON null explicitly.
        /// </summary>
        [JsonPropertyName("profile")]
        public SamplingProfile Profile { get; set; } = new SamplingProfile();

        #endregion

    }

    /// <summary>
    /// getBrowserSamplingProfile
    /// </summary>
    public class GetBrowserSamplingProfile_Response {
        #region Properties 
        
        [JsonPropertyName("profile")]
        public SamplingProfile Profile { get; set; } = new SamplingProfile();

        #endregion

    }

    /// <summary>
    /// getSamplingProfile
    /// </summary>
    public class GetSamplingProfile_Response {
        #region Properties 
        
        [JsonPropertyName("profile")]
        public SamplingProfile Profile { get; set; } = new SamplingProfile();

        #endregion

    }
}
