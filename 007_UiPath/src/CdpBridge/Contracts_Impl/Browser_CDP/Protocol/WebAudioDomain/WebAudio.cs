using Newtonsoft.Json.Linq;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private;

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.WebAudioDomain
{
    /// <summary>
    /// The Web Audio API describes a high-level JavaScript API for processing and
    /// synthesizing audio in web applications. The application sends instructions to
    /// the engine which records, plays back, analyzes and synthesizes audio in
    /// real-time. This domain allows inspection of Web Audio API. https://webaudio.github.io/web-audio-api/
    /// </summary>
    [Experimental("This type is experimental")]
    public class WebAudio
    {

        public ISession Session { set; get; }
        public WebAudio(ISession session)
        {
            Session = session;

            // Registers under the "WebAudio" domain name. Events arrive only after this and, per
            // the Enable summary, once the domain is enabled.
            Session.AddDomainEventHandler("WebAudio", EventDispatcher);
        }


        /// <summary>
        /// Enables the WebAudio domain and starts sending context lifetime events.
        /// </summary>
        public async Task Enable (
            SendOptions sendOptions = default )
        {
            // This command takes no arguments. An empty object is still sent as the params value.
            var cmdParameters = new JObject();
 
            var resp  = await Session.Send("WebAudio.enable", cmdParameters, sendOptions);


        }


        /// <summary>
        /// Disables the WebAudio domain.
        /// </summary>
        public async Task Disable (
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();
 
            var resp  = await Session.Send("WebAudio.disable", cmdParameters, sendOptions);


        }


        /// <summary>
        /// Fetch the realtime data from the registered contexts.
        /// </summary>
        public async Task<GetRealtimeData_Response> GetRealtimeData (
            string contextId,
            SendOptions sendOptions = default )
        {
            var cmdParameters = new JObject();

            // The context id is passed through as given; no check for an empty string is made
            // here.
            cmdParameters.Add("contextId", PJson.Adapt(contextId));




            var resp  = await Session.Send("WebAudio.getRealtimeData", cmdParameters, sendOptions);
            if (null != resp)
            {
                // The reply is converted as a whole into the response wrapper, whose RealtimeData
                // defaults to an empty object if the field is absent.
                var ret1 = ((JToken)resp).ToObject<GetRealtimeData_Response>();
                if (null != ret1)
                {
                    return ret1;
                }
            }

            throw new Exception("Something went wrong");
        }


        // ---- events -----


        /// <summary>
        /// Notifies that a new BaseAudioContext has been created.
        /// </summary>
        public event Action<ISession, ContextCreated_Parameters> ContextCreated;
        /// <summary>
        /// Notifies that existing BaseAudioContext has been destroyed.
        /// </summary>
        public event Action<ISession, ContextWillBeDestroyed_Parameters> ContextWillBeDestroyed;
        /// <summary>
        /// Notifies that existing BaseAudioContext has changed some properties (id stays the same)..
        /// </summary>
        public event Action<ISession, ContextChanged_Parameters> ContextChanged;
        /// <summary>
        /// Notifies that the construction of an AudioListener has finished.
        /// </summary>
        public event Action<ISession, AudioListenerCreated_Parameters> AudioListenerCreated;
        /// <summary>
        /// Notifies that an existing AudioListener has been destroyed.
        /// </summary>
        public event Action<ISession, AudioListenerWillBeDestroyed_Parameters> AudioListenerWillBeDestroyed;
        /// <summary>
        /// Notifies that a new AudioNode has been created.
        /// </summary>
        public event Action<ISession, AudioNodeCreated_Parameters> AudioNodeCreated;
        /// <summary>
        /// Notifies that an existing AudioNode has been destroyed.
        /// </summary>
        public event Action<ISession, AudioNodeWillBeDestroyed_Parameters> AudioNodeWillBeDestroyed;
        /// <summary>
        /// Notifies that a new AudioParam has been created.
        /// </summary>
        public event Action<ISession, AudioParamCreated_Parameters> AudioParamCreated;
        /// <summary>
        /// Notifies that an existing AudioParam has been destroyed.
        /// </summary>
        public event Action<ISession, AudioParamWillBeDestroyed_Parameters> AudioParamWillBeDestroyed;
        /// <summary>
        /// Notifies that two AudioNodes are connected.
        /// </summary>
        public event Action<ISession, NodesConnected_Parameters> NodesConnected;
        /// <summary>
        /// Notifies that AudioNodes are disconnected. The destination can be null, and it means all the outgoing connections from the source are disconnected.
        /// </summary>
        public event Action<ISession, NodesDisconnected_Parameters> NodesDisconnected;
        /// <summary>
        /// Notifies that an AudioNode is connected to an AudioParam.
        /// </summary>
        public event Action<ISession, NodeParamConnected_Parameters> NodeParamConnected;
        /// <summary>
        /// Notifies that an AudioNode is disconnected to an AudioParam.
        /// </summary>
        public event Action<ISession, NodeParamDisconnected_Parameters> NodeParamDisconnected;
        /// <summary>
        /// Raised with the raw name and JSON for "WebAudio." events that are not handled by any
        /// branch of the dispatcher below.
        /// </summary>
        public event Action<ISession, string, JObject> UnknownEventEncountered;
        /// <summary>
        /// Collects exceptions from payload conversion and from subscriber code, so they do not
        /// propagate into the session.
        /// </summary>
        public event Action<ISession, Exception> EventExceptionEncountered;


        /// <summary>
        /// Events of other domains, whose names do not start with "WebAudio.", return here without
        /// raising any event.
        /// </summary>
        private void EventDispatcher(ISession session, string name, JObject json)
        {    
            if (!name.StartsWith("WebAudio."))
            {
                return;
            }

            // A subscriber that throws ends the handling of that one event. The exception goes to
            // EventExceptionEncountered, and later branches, including the unknown-event call, are
            // skipped.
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

            // Each name is tested with its own if, not else-if. A matched event therefore
            // continues down to the end of the method unless it returns.
            if ("WebAudio.contextCreated" == name) 
            {
                var ev = ((JToken)json).ToObject<ContextCreated_Parameters>();

                // A payload that converts to null is dropped for the typed event.
                if (null != ev)
                {
                    ContextCreated?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.contextWillBeDestroyed" == name) 
            {
                var ev = ((JToken)json).ToObject<ContextWillBeDestroyed_Parameters>();

                if (null != ev)
                {
                    ContextWillBeDestroyed?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.contextChanged" == name) 
            {
                var ev = ((JToken)json).ToObject<ContextChanged_Parameters>();

                if (null != ev)
                {
                    ContextChanged?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.audioListenerCreated" == name) 
            {
                var ev = ((JToken)json).ToObject<AudioListenerCreated_Parameters>();

                if (null != ev)
                {
                    AudioListenerCreated?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.audioListenerWillBeDestroyed" == name) 
            {
                var ev = ((JToken)json).ToObject<AudioListenerWillBeDestroyed_Parameters>();

                if (null != ev)
                {
                    AudioListenerWillBeDestroyed?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.audioNodeCreated" == name) 
            {
                var ev = ((JToken)json).ToObject<AudioNodeCreated_Parameters>();

                if (null != ev)
                {
                    AudioNodeCreated?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.audioNodeWillBeDestroyed" == name) 
            {
                var ev = ((JToken)json).ToObject<AudioNodeWillBeDestroyed_Parameters>();

                if (null != ev)
                {
                    AudioNodeWillBeDestroyed?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.audioParamCreated" == name) 
            {
                var ev = ((JToken)json).ToObject<AudioParamCreated_Parameters>();

                if (null != ev)
                {
                    AudioParamCreated?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.audioParamWillBeDestroyed" == name) 
            {
                var ev = ((JToken)json).ToObject<AudioParamWillBeDestroyed_Parameters>();

                if (null != ev)
                {
                    AudioParamWillBeDestroyed?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.nodesConnected" == name) 
            {
                var ev = ((JToken)json).ToObject<NodesConnected_Parameters>();

                if (null != ev)
                {
                    NodesConnected?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.nodesDisconnected" == name) 
            {
                var ev = ((JToken)json).ToObject<NodesDisconnected_Parameters>();

                if (null != ev)
                {
                    NodesDisconnected?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.nodeParamConnected" == name) 
            {
                var ev = ((JToken)json).ToObject<NodeParamConnected_Parameters>();

                if (null != ev)
                {
                    NodeParamConnected?.Invoke(session, ev);
                }
                return;

            }
			
            if ("WebAudio.nodeParamDisconnected" == name) 
            {
                var ev = ((JToken)json).ToObject<NodeParamDisconnected_Parameters>();

                if (null != ev)
                {
                    NodeParamDisconnected?.Invoke(session, ev);
                }

                // Every recognised name returns after its typed event.
                return;

            }


            // Reached only for unrecognised names.
            UnknownEventEncountered?.Invoke(session, name, json);
        }
    }


    /// <summary>
    /// ContextRealtimeData : Protocol object for AudioContext
    /// </summary>
    public class ContextRealtimeData
    {

        /// <summary>
        /// Plain doubles default to 0 when a field is missing, so a zero here cannot be told apart
        /// from an absent value.
        /// </summary>
        [JsonPropertyName("currentTime")]
        public double CurrentTime { get; set; }

        [JsonPropertyName("renderCapacity")]
        public double RenderCapacity { get; set; }

        [JsonPropertyName("callbackIntervalMean")]
        public double CallbackIntervalMean { get; set; }

        [JsonPropertyName("callbackIntervalVariance")]
        public double CallbackIntervalVariance { get; set; }
    }


    /// <summary>
    /// AudioListener : Protocol object for AudioListener
    /// </summary>
    public class AudioListener
    {

        [JsonPropertyName("listenerId")]
        public string ListenerId { get; set; } = "";

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";
    }


    /// <summary>
    /// AudioNode : Protocol object for AudioNode
    /// </summary>
    public class AudioNode
    {

        [JsonPropertyName("nodeId")]
        public string NodeId { get; set; } = "";

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("nodeType")]
        public string NodeType { get; set; } = "";

        /// <summary>
        /// Counts are carried as double, matching the protocol's number type. Callers wanting an
        /// integer must convert it themselves.
        /// </summary>
        [JsonPropertyName("numberOfInputs")]
        public double NumberOfInputs { get; set; }

        [JsonPropertyName("numberOfOutputs")]
        public double NumberOfOutputs { get; set; }

        [JsonPropertyName("channelCount")]
        public double ChannelCount { get; set; }

        [JsonPropertyName("channelCountMode")]
        public string ChannelCountMode { get; set; } = "";

        [JsonPropertyName("channelInterpretation")]
        public string ChannelInterpretation { get; set; } = "";
    }


    /// <summary>
    /// AudioParam : Protocol object for AudioParam
    /// </summary>
    public class AudioParam
    {

        [JsonPropertyName("paramId")]
        public string ParamId { get; set; } = "";

        [JsonPropertyName("nodeId")]
        public string NodeId { get; set; } = "";

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("paramType")]
        public string ParamType { get; set; } = "";

        [JsonPropertyName("rate")]
        public string Rate { get; set; } = "";

        [JsonPropertyName("defaultValue")]
        public double DefaultValue { get; set; }

        [JsonPropertyName("minValue")]
        public double MinValue { get; set; }

        [JsonPropertyName("maxValue")]
        public double MaxValue { get; set; }
    }


    /// <summary>
    /// BaseAudioContext : Protocol object for BaseAudioContext
    /// </summary>
    public class BaseAudioContext
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("contextType")]
        public string ContextType { get; set; } = "";

        [JsonPropertyName("contextState")]
        public string ContextState { get; set; } = "";

        /// <summary>
        /// No default is set here, unlike the other object fields, so RealtimeData stays null when
        /// the context payload omits it.
        /// </summary>
        [JsonPropertyName("realtimeData")]
        public ContextRealtimeData RealtimeData { get; set; }

        [JsonPropertyName("callbackBufferSize")]

        public double CallbackBufferSize { get; set; }

        [JsonPropertyName("maxOutputChannelCount")]
        public double MaxOutputChannelCount { get; set; }

        [JsonPropertyName("sampleRate")]
        public double SampleRate { get; set; }
    }


    public class GetRealtimeData_Response
    {

        [JsonPropertyName("realtimeData")]
        public ContextRealtimeData RealtimeData { get; set; } = new ();
    }


    /// <summary>
    /// Notifies that a new BaseAudioContext has been created.
    /// </summary>

    public class ContextCreated_Parameters
    {

        [JsonPropertyName("context")]
        public BaseAudioContext Context { get; set; } = new ();
    }
	

	
    /// <summary>
    /// Notifies that existing BaseAudioContext has been destroyed.
    /// </summary>

    public class ContextWillBeDestroyed_Parameters
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";
    }
	

	
    /// <summary>
    /// Notifies that existing BaseAudioContext has changed some properties (id stays the same)..
    /// </summary>

    public class ContextChanged_Parameters
    {

        [JsonPropertyName("context")]
        public BaseAudioContext Context { get; set; } = new ();
    }
	

	
    /// <summary>
    /// Notifies that the construction of an AudioListener has finished.
    /// </summary>

    public class AudioListenerCreated_Parameters
    {

        [JsonPropertyName("listener")]
        public AudioListener Listener { get; set; } = new ();
    }
	

	
    /// <summary>
    /// Notifies that an existing AudioListener has been destroyed.
    /// </summary>

    public class AudioListenerWillBeDestroyed_Parameters
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("listenerId")]
        public string ListenerId { get; set; } = "";
    }
	

	
    /// <summary>
    /// Notifies that a new AudioNode has been created.
    /// </summary>

    public class AudioNodeCreated_Parameters
    {

        [JsonPropertyName("node")]
        public AudioNode Node { get; set; } = new ();
    }
	

	
    /// <summary>
    /// Notifies that an existing AudioNode has been destroyed.
    /// </summary>

    public class AudioNodeWillBeDestroyed_Parameters
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("nodeId")]
        public string NodeId { get; set; } = "";
    }
	

	
    /// <summary>
    /// Notifies that a new AudioParam has been created.
    /// </summary>

    public class AudioParamCreated_Parameters
    {

        [JsonPropertyName("param")]
        public AudioParam Param { get; set; } = new ();
    }
	

	
    /// <summary>
    /// Notifies that an existing AudioParam has been destroyed.
    /// </summary>

    public class AudioParamWillBeDestroyed_Parameters
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("nodeId")]
        public string NodeId { get; set; } = "";

        [JsonPropertyName("paramId")]
        public string ParamId { get; set; } = "";
    }
	

	
    /// <summary>
    /// Notifies that two AudioNodes are connected.
    /// </summary>

    public class NodesConnected_Parameters
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("sourceId")]
        public string SourceId { get; set; } = "";

        /// <summary>
        /// Defaults to an empty string when the payload omits it.
        /// </summary>
        [JsonPropertyName("destinationId")]
        public string DestinationId { get; set; } = "";

        /// <summary>
        /// The indexes are nullable, so an absent index stays null rather than becoming 0, which
        /// would be a valid index.
        /// </summary>
        [JsonPropertyName("sourceOutputIndex")]
        public double? SourceOutputIndex { get; set; }

        [JsonPropertyName("destinationInputIndex")]

        public double? DestinationInputIndex { get; set; }
    }
	

	
    /// <summary>
    /// Notifies that AudioNodes are disconnected. The destination can be null, and it means all the outgoing connections from the source are disconnected.
    /// </summary>

    public class NodesDisconnected_Parameters
    {

        [JsonPropertyName("contextId")]
        public string ContextId { get; set; } = "";

        [JsonPropertyName("sourceId")]
        public string SourceId { get; set; } = "";

        /// <summary>
        /// The event summary allows a null destination. When the field is absent the default stays
        /// an empty string, which marks the disconnect-all case.
        /// </summary>
        [JsonPropertyName("destinationId")]
        public string DestinationId { get; set; } = "";

        /// <summary>
        /// Nullable for the same reason as in NodesConnected: a missing index must not be read as
        /// index 0.
        /// </summary>
        [JsonPropertyName("sourceOutputIndex")]
        public double? SourceOutputIndex { get; set; }

        [JsonPropertyName("destinationInputIndex")]

        public double? DestinationInputIndex { get; set; }
    }
	






}
