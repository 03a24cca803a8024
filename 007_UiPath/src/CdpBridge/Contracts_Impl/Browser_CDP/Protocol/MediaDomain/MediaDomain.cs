using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Text.Json.Serialization;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.MediaDomain {
    /// <summary>
    /// Corresponds to kMediaError
    /// </summary>
    public class PlayerError {

        #region Properties 
        
        /// <summary>
        /// This defaults to an empty string, so a missing errorType reads as "" rather than null.
        /// </summary>
        [JsonPropertyName("errorType")]
        public string ErrorType { get; set; } = "";


        [JsonPropertyName("code")]
        public int Code { get; set; }


        [JsonPropertyName("stack")]
        public List<PlayerErrorSourceLocation> Stack { get; set; } = new List<PlayerErrorSourceLocation>();


        /// <summary>
        /// Errors nest through this list. Each cause is itself a PlayerError with its own Stack and
        /// Cause, forming a tree of any depth.
        /// </summary>
        [JsonPropertyName("cause")]
        public List<PlayerError> Cause { get; set; } = new List<PlayerError>();


        /// <summary>
        /// Extra data attached to an error, this matches Chrome's `MediaError.data` object
        /// and is defined as a JSON map much like a PlayerEvent's `value` member.
        /// </summary>
        [JsonPropertyName("data")]
        public JObject Data { get; set; } = Constants.NullJson_Object;

        #endregion

    }

    /// <summary>
    /// This domain allows to inspect the Blink Media player state in the
    /// context of the Media Panel:
    /// https://developer.chrome.com/devtools/docs/media-panel
    /// Also note: this domain is highly experimental and may changed [sic] at any moment.
    /// </summary>
    [Private.Experimental("This type is experimental")]
    public class Media
    {
        #region Constructors 
        /// <summary>
        /// The handler is registered with the session as soon as the object is built. It stays
        /// registered for the life of the session, since nothing here removes it.
        /// </summary>
        public Media(ISession session) {
            this.Session = session;
            // The handler is registered under the "Media" domain key. EventDispatcher still
            // filters by prefix, so names from other domains are dropped.
            Session.AddDomainEventHandler("Media", EventDispatcher);
        }
        #endregion

        public ISession Session { get; set; }

        #region Methods 

        /// <summary>
        /// Enables the Media domain
        /// </summary>
        public async Task Enable(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Media.enable", request, sendOptions);
        }

        /// <summary>
        /// Disables the Media domain.
        /// </summary>
        public async Task Disable(SendOptions sendOptions = default(SendOptions)) {
            var request = new JObject();
            await this.Session.Send("Media.disable", request, sendOptions);
        }
        #endregion
        #region Events

        /// <summary>
        /// playerPropertiesChanged
        /// </summary>
        public event Action<ISession, PlayerPropertiesChanged_Parameters> PlayerPropertiesChanged;

        /// <summary>
        /// playerEventsAdded
        /// </summary>
        public event Action<ISession, PlayerEventsAdded_Parameters> PlayerEventsAdded;

        /// <summary>
        /// playerMessagesLogged
        /// </summary>
        public event Action<ISession, PlayerMessagesLogged_Parameters> PlayerMessagesLogged;

        /// <summary>
        /// playerErrorsRaised
        /// </summary>
        public event Action<ISession, PlayerErrorsRaised_Parameters> PlayerErrorsRaised;

        /// <summary>
        /// Called whenever a player is created, or when a new agent joins and recieves
        /// a list of active players. If an agent is restored, it will recieve the full
        /// list of player ids and all events again.
        /// </summary>
        public event Action<ISession, PlayersCreated_Parameters> PlayersCreated;

        /// <summary>
        /// Any event.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;

        /// <summary>
        /// Exception happened during an event dispatching.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;

        /// <summary>
        /// This is the entry point for every event the session routes to this domain.
        /// </summary>
        void EventDispatcher(ISession session, string name, JObject json) {
            // The match is ordinal-by-default StartsWith on the exact "Media." prefix. A name such
            // as "MediaX.foo" is ignored, and a null name would throw before the try block.
            if (!name.StartsWith("Media.")) {
                return;
            }
            // Deserialization and subscriber exceptions are caught here. They never propagate back
            // into the session's dispatch loop.
            try {
                this.EventDispatcher_Impl(session, name, json);
            } catch (Exception ex) {
                // If no one subscribes to EventExceptionEncountered, the exception is silently
                // dropped.
                EventExceptionEncountered?.Invoke(session, ex);
            }
        }

        /// <summary>
        /// Each known event name maps to one typed parameter class. A name that matches none goes
        /// to UnknownEventEncountered with the raw JSON.
        /// </summary>
        void EventDispatcher_Impl(ISession session, string name, JObject json) {
            // The comparison is exact and case-sensitive. "Media.PlayerPropertiesChanged" would be
            // treated as unknown.
            if ("Media.playerPropertiesChanged" == name) {
                var result = ((JToken)json).ToObject<PlayerPropertiesChanged_Parameters>();
                // A null deserialization result raises nothing, and it is not reported as unknown
                // either.
                if (result is object) {
                    this.PlayerPropertiesChanged?.Invoke(session, result);
                }
            } else if ("Media.playerEventsAdded" == name) {
                var result = ((JToken)json).ToObject<PlayerEventsAdded_Parameters>();
                if (result is object) {
                    this.PlayerEventsAdded?.Invoke(session, result);
                }
            } else if ("Media.playerMessagesLogged" == name) {
                var result = ((JToken)json).ToObject<PlayerMessagesLogged_Parameters>();
                if (result is object) {
                    this.PlayerMessagesLogged?.Invoke(session, result);
                }
            } else if ("Media.playerErrorsRaised" == name) {
                var result = ((JToken)json).ToObject<PlayerErrorsRaised_Parameters>();
                if (result is object) {
                    this.PlayerErrorsRaised?.Invoke(session, result);
                }
            } else if ("Media.playersCreated" == name) {
                var result = ((JToken)json).ToObject<PlayersCreated_Parameters>();
                if (result is object) {
                    this.PlayersCreated?.Invoke(session, result);
                }
            } else {
                // Any "Media." event not listed above lands here. Adding a new event means adding
                // a branch above, or it keeps arriving as unknown.
                this.UnknownEventEncountered?.Invoke(session, name, json);
            }
        }
        #endregion

    }

    /// <summary>
    /// playerPropertiesChanged
    /// </summary>
    public class PlayerPropertiesChanged_Parameters {
        #region Properties 
        
        [JsonPropertyName("playerId")]
        public string PlayerId { get; set; } = "";


        [JsonPropertyName("properties")]
        public List<PlayerProperty> Properties { get; set; } = new List<PlayerProperty>();

        #endregion

    }

    /// <summary>
    /// playerEventsAdded
    /// </summary>
    public class PlayerEventsAdded_Parameters {
        #region Properties 
        
        [JsonPropertyName("playerId")]
        public string PlayerId { get; set; } = "";


        [JsonPropertyName("events")]
        public List<PlayerEvent> Events { get; set; } = new List<PlayerEvent>();

        #endregion

    }

    /// <summary>
    /// playerMessagesLogged
    /// </summary>
    public class PlayerMessagesLogged_Parameters {
        #region Properties 
        
        [JsonPropertyName("playerId")]
        public string PlayerId { get; set; } = "";


        [JsonPropertyName("messages")]
        public List<PlayerMessage> Messages { get; set; } = new List<PlayerMessage>();

        #endregion

    }

    /// <summary>
    /// playerErrorsRaised
    /// </summary>
    public class PlayerErrorsRaised_Parameters {
        #region Properties 
        
        [JsonPropertyName("playerId")]
        public string PlayerId { get; set; } = "";


        [JsonPropertyName("errors")]
        public List<PlayerError> Errors { get; set; } = new List<PlayerError>();

        #endregion

    }

    /// <summary>
    /// playersCreated
    /// </summary>
    public class PlayersCreated_Parameters {
        #region Properties 
        
        /// <summary>
        /// The player ids arrive as plain strings. A restored agent can receive ids it has already
        /// seen, so duplicates are possible.
        /// </summary>
        [JsonPropertyName("players")]
        public List<string> Players { get; set; } = new List<string>();

        #endregion

    }
}
