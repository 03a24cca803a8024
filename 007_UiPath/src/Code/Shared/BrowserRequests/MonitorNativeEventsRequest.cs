/*
 * Defines two requests that tell the native side which events to start and stop monitoring, one
 * for the regular path and one for embedded browsers, each paired with a return-code response.
 * Both carry native host data, two event lists and attribute flags. The embedded one adds an
 * indirect-server-connection switch and uses message id MonitorEvents_Embedded. Unlike the other
 * requests here, both are flagged DoNotWaitForReply, and their parameterless constructors fill
 * every field with a new empty instance.
 */
using System;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserHtmlElementData;

using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;



namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// DoNotWaitForReply must match in this attribute, in s_MetadataFlags and in the base call.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.MonitorNativeEvents)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.DoNotWaitForReply)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class MonitorNativeEventsRequest : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.MonitorNativeEvents;
        const MetadataFlags s_MetadataFlags = MetadataFlags.DoNotWaitForReply;
        const UInt64 s_Timeout = 60000UL;

        /// <summary>
        /// Old TypeScript output types this as a plain object, while other targets keep
        /// NativeHostData.
        /// </summary>
        [JsonPropertyName("nativeHostData")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public NativeHostData NativeHostData { get; set; }

        /// <summary>
        /// Held as List&lt;object&gt; in C#, while the generator emits a vector of
        /// WebNativeEventDataPtr for C++ and NativeEventData[] for TypeScript. System.Text.Json
        /// writes object-typed elements by their runtime type, so the objects added here decide the
        /// JSON shape.
        /// </summary>
        [JsonPropertyName("eventsToMonitor")]
        [TypeMapping(GenLanguage.Cpp,           "std::vector<NativeEventsMonitor::WebNativeEventDataPtr>")]
        [TypeMapping(GenLanguage.TypeScript,    "MonitoringTools.NativeEventData[]")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<object> EventsToMonitor { get; set; }

        /// <summary>
        /// Mapped to the same target types as EventsToMonitor, so both lists must hold the same
        /// kind of element.
        /// </summary>
        [JsonPropertyName("eventsToStopMonitoring")]
        [TypeMapping(GenLanguage.Cpp,           "std::vector<NativeEventsMonitor::WebNativeEventDataPtr>")]
        [TypeMapping(GenLanguage.TypeScript,    "MonitoringTools.NativeEventData[]")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<object> EventsToStopMonitoring { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Builds new, separate lists, flags and host data, so two default-built requests share no
        /// mutable objects.
        /// </summary>
        public MonitorNativeEventsRequest() :
            this(new NativeHostData(), new List<object>(), new List<object>(), new GetAttributeFlags())
        {
        }

        /// <summary>
        /// Stores each argument by reference, so later changes to the passed lists show up in the
        /// request.
        /// </summary>
        public MonitorNativeEventsRequest(NativeHostData nativeHostData, List<object> eventsToMonitor,
            List<object> eventsToStopMonitoring, GetAttributeFlags getAttributeFlags) :
            base(ENativeMessage.MonitorNativeEvents, MetadataFlags.DoNotWaitForReply, 60000UL)
        {
            NativeHostData = nativeHostData;
            EventsToMonitor = eventsToMonitor;
            EventsToStopMonitoring = eventsToStopMonitoring;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    internal class MonitorNativeEventsResponse : RequestRetCodeResponse
    {
        public MonitorNativeEventsResponse() :
            base()
        {
        }
    }


    [CppConstructorValue("Id", ENativeMessage.MonitorEvents_Embedded)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.DoNotWaitForReply)]
    [CppConstructorValue("Timeout", 60000UL)]
    internal class MonitorNativeEvents_Embedded_Request : BaseRequest
    {
        const ENativeMessage s_Id = ENativeMessage.MonitorEvents_Embedded;
        const MetadataFlags s_MetadataFlags = MetadataFlags.DoNotWaitForReply;
        const UInt64 s_Timeout = 60000UL;

        /// <summary>
        /// Uses the same element mapping as the non-embedded request; keep the two in step if the
        /// event data type changes.
        /// </summary>
        [JsonPropertyName("eventsToMonitor")]
        [TypeMapping(GenLanguage.Cpp,           "std::vector<NativeEventsMonitor::WebNativeEventDataPtr>")]
        [TypeMapping(GenLanguage.TypeScript,    "MonitoringTools.NativeEventData[]")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<object> EventsToMonitor { get; set; }

        [JsonPropertyName("eventsToStopMonitoring")]
        [TypeMapping(GenLanguage.Cpp,           "std::vector<NativeEventsMonitor::WebNativeEventDataPtr>")]
        [TypeMapping(GenLanguage.TypeScript,    "MonitoringTools.NativeEventData[]")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<object> EventsToStopMonitoring { get; set; }

        [JsonPropertyName("nativeHostData")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public NativeHostData NativeHostData { get; set; }

        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Serialized as useIndirectServerConnection. Only the embedded request has this field, and
        /// the parameterless constructor sets it to false.
        /// </summary>
        [JsonPropertyName("useIndirectServerConnection")]
        public bool UseIndirectServerConnection { get; set; }

        public MonitorNativeEvents_Embedded_Request() :
            this(new NativeHostData(), new List<object>(), new List<object>(), new GetAttributeFlags(), false)
        {
        }

        /// <summary>
        /// The property order differs from the non-embedded request, but the fields they share
        /// serialize under the same JSON names.
        /// </summary>
        public MonitorNativeEvents_Embedded_Request(NativeHostData nativeHostData, List<object> eventsToMonitor,
            List<object> eventsToStopMonitoring, GetAttributeFlags getAttributeFlags, bool useIndirectServerConnection) :
            base(ENativeMessage.MonitorEvents_Embedded, MetadataFlags.DoNotWaitForReply, 60000UL)
        {
            NativeHostData = nativeHostData;
            EventsToMonitor = eventsToMonitor;
            EventsToStopMonitoring = eventsToStopMonitoring;
            GetAttributeFlags = getAttributeFlags;
            UseIndirectServerConnection = useIndirectServerConnection;
        }
    }


    /// <summary>
    /// Adds nothing to its base, so it sends the same MonitorEvents_Embedded id, flags and fields.
    /// </summary>
    internal class MonitorEvents_EmbeddedRequest : MonitorNativeEvents_Embedded_Request
    {
        public MonitorEvents_EmbeddedRequest() :
            base()
        { }
    }

    /// <summary>
    /// Holds only the inherited return code.
    /// </summary>
    internal class MonitorNativeEvents_Embedded_Response : RequestRetCodeResponse
    {
        public MonitorNativeEvents_Embedded_Response() :
            base()
        {
        }
    }


    internal class MonitorEvents_EmbeddedResponse : MonitorNativeEvents_Embedded_Response
    {
        public MonitorEvents_EmbeddedResponse() :
            base()
        {
        }
    }
}
