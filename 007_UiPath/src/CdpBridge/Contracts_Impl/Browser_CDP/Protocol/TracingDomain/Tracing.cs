#pragma warning disable CS0168, CS1591

namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TracingDomain
{
    /// <summary>
    ///  Configuration for traces.
    /// </summary>
    public class TraceConfig
    {
        /// <summary>
        /// Wire values accepted for RecordMode. They are plain strings, so nothing checks that
        /// RecordMode holds one of them.
        /// </summary>
        public const string RecordMode_RecordUntilFull ="recordUntilFull";
        public const string RecordMode_RecordContinuously ="recordContinuously";
        public const string RecordMode_RecordAsMuchAsPossible ="recordAsMuchAsPossible";
        public const string RecordMode_EchoToConsole ="echoToConsole";
        /// <summary>
        ///  Controls how the trace buffer stores data.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("recordMode")]
        public string RecordMode { get; set; }

        /// <summary>
        ///  Size of the trace buffer in kilobytes. If not specified or zero is passed, a default value
        ///  of 200 MB would be used.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("traceBufferSizeInKb")]
        public double? TraceBufferSizeInKb { get; set; }

        /// <summary>
        ///  Turns on JavaScript stack sampling.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("enableSampling")]
        public bool? EnableSampling { get; set; }

        /// <summary>
        ///  Turns on system tracing.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("enableSystrace")]
        public bool? EnableSystrace { get; set; }

        /// <summary>
        ///  Turns on argument filter.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("enableArgumentFilter")]
        public bool? EnableArgumentFilter { get; set; }

        /// <summary>
        ///  Included category filters.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("includedCategories")]
        public System.Collections.Generic.List<string> IncludedCategories { get; set; }

        /// <summary>
        ///  Excluded category filters.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("excludedCategories")]
        public System.Collections.Generic.List<string> ExcludedCategories { get; set; }

        /// <summary>
        ///  Configuration to synthesize the delays in tracing.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("syntheticDelays")]
        public System.Collections.Generic.List<string> SyntheticDelays { get; set; }

        /// <summary>
        ///  Configuration for memory dump triggers. Used only when `&quot;memory-infra&quot;` category is enabled.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This member is experimental")]
        [System.Text.Json.Serialization.JsonPropertyName("memoryDumpConfig")]
        public Newtonsoft.Json.Linq.JObject MemoryDumpConfig { get; set; }
    } // class TraceConfig

    /// <summary>
    /// Typed wrapper for the "Tracing" domain. Each command builds a JObject of parameters and
    /// sends it through Session, and events from the session are raised as the typed events below.
    /// </summary>
    public class Tracing
    {
        
        /// <summary>
        /// The session that was given to the constructor. Assigning a different session later
        /// changes where commands go, but events stay registered on the first session.
        /// </summary>
        public ISession Session { get; set; }

        /// <summary>
        /// Values for the transferMode argument of Start. They are instance fields rather than
        /// constants, so callers can reassign them.
        /// </summary>
        public string Start_TransferMode_ReportEvents = @"ReportEvents";
        public string Start_TransferMode_ReturnAsStream = @"ReturnAsStream";

        /// <summary>
        /// The event handler is registered on the session during construction. Each Tracing
        /// instance built on the same session adds one more handler, so every event is dispatched
        /// once per instance.
        /// </summary>
        public Tracing(ISession session)
        {
            Session = session;
            Session.AddDomainEventHandler("Tracing", EventDispatcher);
        }

        /// <summary>
        ///  Stop trace events collection.
        /// </summary>
        public async System.Threading.Tasks.Task End (SendOptions sendOptions = null)
        {
            // Tracing.end takes no parameters, so an empty object is sent. Collected data comes
            // back later through DataCollected and TracingComplete.
            var json = new Newtonsoft.Json.Linq.JObject();
            
            await Session.Send("Tracing.end", json, sendOptions);

            return;
        }
        /// <summary>
        ///  Gets supported tracing categories.
        /// </summary>
        /// <returns>A GetCategories_Response instance.</returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task<GetCategories_Response> GetCategories (SendOptions sendOptions = null)
        {
            var json = new Newtonsoft.Json.Linq.JObject();
            
            var result_ = await Session.Send("Tracing.getCategories", json, sendOptions);
            
            // Both a null reply and a reply that converts to null end at the generic exception
            // below. Callers therefore never receive null from this method.
            if(result_ != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)result_).ToObject<GetCategories_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            // Reached only when there was no reply or it could not be turned into
            // GetCategories_Response. Errors raised by Send or ToObject propagate unchanged.
            throw new System.Exception("Something went wrong");
        }
        /// <summary>
        ///  Record a clock sync marker in the trace.
        /// </summary>
        /// <param name="syncId">
        ///  The ID of this clock sync marker
        /// </param>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task RecordClockSyncMarker (string syncId, SendOptions sendOptions = null)
        {
            var json = new Newtonsoft.Json.Linq.JObject();
            // syncId is always added, even when it is null.
            json.Add("syncId", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(syncId));
            await Session.Send("Tracing.recordClockSyncMarker", json, sendOptions);

            return;
        }
        /// <summary>
        ///  Request a global memory dump.
        /// </summary>
        /// <param name="deterministic">
        ///  Enables more deterministic results by forcing garbage collection
        /// </param>
        /// <param name="levelOfDetail">
        ///  Specifies level of details in memory dump. Defaults to &quot;detailed&quot;.
        /// </param>
        /// <returns>A RequestMemoryDump_Response instance.</returns>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This command is experimental")]
        public async System.Threading.Tasks.Task<RequestMemoryDump_Response> RequestMemoryDump (bool? deterministic = null, string levelOfDetail = null, SendOptions sendOptions = null)
        {
            var json = new Newtonsoft.Json.Linq.JObject();
            // An optional argument that is null is left out of the request, so the browser applies
            // its own default, for example "detailed" for levelOfDetail.
            if (deterministic != null)
            {
                json.Add("deterministic", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(deterministic.Value));
            }

            if (levelOfDetail != null)
            {
                json.Add("levelOfDetail", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(levelOfDetail));
            }

            // The result is handled exactly as in GetCategories: a missing or unconvertible reply
            // throws rather than returning null.
            var result_ = await Session.Send("Tracing.requestMemoryDump", json, sendOptions);
            
            if(result_ != null)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)result_).ToObject<RequestMemoryDump_Response>();
                if (ret != null)
                {
                    return ret;
                }
            }

            throw new System.Exception("Something went wrong");
        }
        /// <summary>
        ///  Start trace events collection.
        /// </summary>
        /// <param name="categories">
        ///  Category/tag filter
        /// </param>
        /// <param name="options">
        ///  Tracing options
        /// </param>
        /// <param name="bufferUsageReportingInterval">
        ///  If set, the agent will issue bufferUsage events at this interval, specified in milliseconds
        /// </param>
        /// <param name="transferMode">
        ///  Whether to report trace events as series of dataCollected events or to save trace to a
        ///  stream (defaults to `ReportEvents`).
        /// </param>
        /// <param name="streamFormat">
        ///  Trace data format to use. This only applies when using `ReturnAsStream`
        ///  transfer mode (defaults to `json`).
        /// </param>
        /// <param name="streamCompression">
        ///  Compression format to use. This only applies when using `ReturnAsStream`
        ///  transfer mode (defaults to `none`)
        /// </param>
        /// <param name="traceConfig"></param>
        /// <param name="perfettoConfig">
        ///  Base64-encoded serialized perfetto.protos.TraceConfig protobuf message
        ///  When specified, the parameters `categories`, `options`, `traceConfig`
        ///  are ignored.
        /// </param>
        /// <param name="tracingBackend">
        ///  Backend type (defaults to `auto`)
        /// </param>
        public async System.Threading.Tasks.Task Start (string categories = null, string options = null, double? bufferUsageReportingInterval = null, string transferMode = null, string streamFormat = null, string streamCompression = null, TracingDomain.TraceConfig traceConfig = null, string perfettoConfig = null, string tracingBackend = null, SendOptions sendOptions = null)
        {
            // Every argument that is null is omitted, so calling Start() with no arguments sends
            // an empty parameter object. For example, Start(transferMode:
            // Start_TransferMode_ReturnAsStream) sends only {"transferMode":"ReturnAsStream"}.
            var json = new Newtonsoft.Json.Linq.JObject();
            if (categories != null)
            {
                json.Add("categories", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(categories));
            }

            if (options != null)
            {
                json.Add("options", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(options));
            }

            if (bufferUsageReportingInterval != null)
            {
                // This is an interval in milliseconds. Leaving it out means no BufferUsage events
                // are requested.
                json.Add("bufferUsageReportingInterval", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(bufferUsageReportingInterval.Value));
            }

            if (transferMode != null)
            {
                json.Add("transferMode", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(transferMode));
            }

            if (streamFormat != null)
            {
                json.Add("streamFormat", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(streamFormat));
            }

            if (streamCompression != null)
            {
                json.Add("streamCompression", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(streamCompression));
            }

            if (traceConfig != null)
            {
                // The whole TraceConfig object goes through PJson.Adapt, which turns it into a
                // JSON token.
                json.Add("traceConfig", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(traceConfig));
            }

            if (perfettoConfig != null)
            {
                // When perfettoConfig is set, the browser ignores categories, options and
                // traceConfig, even though they are still sent if they were given.
                json.Add("perfettoConfig", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(perfettoConfig));
            }

            if (tracingBackend != null)
            {
                json.Add("tracingBackend", UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.PJson.Adapt(tracingBackend));
            }

            // Completing this call only means the browser acknowledged the start. Trace data
            // arrives through events after End.
            await Session.Send("Tracing.start", json, sendOptions);

            return;
        }

        #pragma warning disable 67
        /// <summary>
        /// Raised periodically during tracing, and only when Start was given
        /// bufferUsageReportingInterval.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This event is experimental")]
        public event System.Action<ISession, TracingDomain.BufferUsage_Parameters> BufferUsage;
        /// <summary>
        ///  Contains a bucket of collected trace events. When tracing is stopped collected events will be
        ///  sent as a sequence of dataCollected events followed by tracingComplete event.
        /// </summary>
        [UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.Private.Experimental("This event is experimental")]
        public event System.Action<ISession, TracingDomain.DataCollected_Parameters> DataCollected;
        /// <summary>
        ///  Signals that tracing is stopped and there is no trace buffers pending flush, all data were
        ///  delivered via dataCollected events.
        /// </summary>
        public event System.Action<ISession, TracingDomain.TracingComplete_Parameters> TracingComplete;
        #pragma warning restore 67

        /// <summary>
        /// Raised for "Tracing." event names that none of the typed events handle. It receives the
        /// raw name and payload.
        /// </summary>
        public event System.Action<ISession, string, Newtonsoft.Json.Linq.JObject> UnknownEventEncountered;
        /// <summary>
        /// Receives exceptions thrown while converting event payloads or by subscribers of the
        /// typed events. If nobody subscribes, these exceptions are discarded silently.
        /// </summary>
        public event System.Action<ISession, System.Exception> EventExceptionEncountered;

        private void EventDispatcher(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            // The session may deliver events from other domains to this handler. Those events are
            // ignored here, not reported as unknown.
            if (name.StartsWith("Tracing.") == false)
            {
                return;
            }

            // The catch block keeps a failing payload conversion or subscriber from escaping into
            // the session's dispatch loop.
            try
            {
                EventDispatcher_Impl(session, name, json);
            }
            catch (System.Exception err_)
            {
                if (EventExceptionEncountered is not null)
                {
                    EventExceptionEncountered.Invoke(session, err_); 
                }
            }

            return;
        }

        private void EventDispatcher_Impl(ISession session, string name, Newtonsoft.Json.Linq.JObject json)
        {
            if("Tracing.bufferUsage" == name)
            {
                // A payload that converts to null raises no event and is not reported as unknown.
                var ret = ((Newtonsoft.Json.Linq.JToken)json).ToObject<TracingDomain.BufferUsage_Parameters>() ;
                if(ret != null)
                {
                    BufferUsage?.Invoke(session, ret);
                }
                return;
            }

            if("Tracing.dataCollected" == name)
            {
                var ret = ((Newtonsoft.Json.Linq.JToken)json).ToObject<TracingDomain.DataCollected_Parameters>() ;
                if(ret != null)
                {
                    DataCollected?.Invoke(session, ret);
                }
                return;
            }

            if("Tracing.tracingComplete" == name)
            {
                // When the payload converts to null, execution falls out of the if and nothing is
                // raised. Unlike unmatched names, this case does not reach
                // UnknownEventEncountered.
                var ret = ((Newtonsoft.Json.Linq.JToken)json).ToObject<TracingDomain.TracingComplete_Parameters>() ;
                if(ret != null)
                {
                    TracingComplete?.Invoke(session, ret);
                    return;
                }
            }
            else
            {
                // Only names that matched none of the three checks above arrive here.
                if (UnknownEventEncountered is not null)
                {
                    UnknownEventEncountered.Invoke(session, name, json);
                }
            }
        }
    }

    /// <summary>
    /// Payload of Tracing.bufferUsage. PercentFull and Value both hold fractions from 0 to 1; for
    /// example, 0.25 means a quarter of the buffer is used.
    /// </summary>
    public class BufferUsage_Parameters
    {
        /// <summary>
        ///  A number in range [0..1] that indicates the used size of event buffer as a fraction of its
        ///  total size.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("percentFull")]
        public double? PercentFull { get; set; }

        /// <summary>
        ///  An approximate number of events in the trace log.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("eventCount")]
        public double? EventCount { get; set; }

        /// <summary>
        ///  A number in range [0..1] that indicates the used size of event buffer as a fraction of its
        ///  total size.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("value")]
        public double? Value { get; set; }
    } // class BufferUsage_Parameters

    /// <summary>
    /// Payload of Tracing.dataCollected. The list starts empty, so a payload without "value" still
    /// gives a non-null list.
    /// </summary>
    public class DataCollected_Parameters
    {
        [System.Text.Json.Serialization.JsonPropertyName("value")]
        public System.Collections.Generic.List<Newtonsoft.Json.Linq.JObject> Value { get; set; } = new System.Collections.Generic.List<Newtonsoft.Json.Linq.JObject>();
    } // class DataCollected_Parameters

    /// <summary>
    /// Payload of Tracing.tracingComplete, sent after the last dataCollected event. Stream is set
    /// only when the stream transfer mode was used.
    /// </summary>
    public class TracingComplete_Parameters
    {
        /// <summary>
        ///  Indicates whether some trace data is known to have been lost, e.g. because the trace ring
        ///  buffer wrapped around.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("dataLossOccurred")]
        public bool DataLossOccurred { get; set; }

        /// <summary>
        ///  A handle of the stream that holds resulting trace data.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("stream")]
        public string Stream { get; set; }

        /// <summary>
        ///  Trace data format of returned stream.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("traceFormat")]
        public string TraceFormat { get; set; }

        /// <summary>
        ///  Compression format of returned stream.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("streamCompression")]
        public string StreamCompression { get; set; }
    } // class TracingComplete_Parameters
} // end of namespace UiPath.CdpBridge.Contracts_Impl.Browser_CDP.Protocol.TracingDomain

#pragma warning restore CS0168, CS1591
