/*
 * Defines the request and response messages exchanged with the browser-side component. Each class
 * that derives from BaseRequest or RequestWithBrowserWindowPosition passes three private constants
 * to its base constructor: a native message id, metadata flags and a timeout of 60_000. Each
 * matching response class adds result fields that are read by their JSON property names. The
 * CppConstructorValue attributes repeat those same three values for the code generator, so the
 * attribute values and the constants must change together. Requests flagged NeedsPositionData
 * derive from RequestWithBrowserWindowPosition, and the rest derive from BaseRequest.
 */
using System.Collections.Generic;
using UiPath.Driver.Shared.DomDefines;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.CommonDefines;
using UiPath.Code.Shared.InteropDefines;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Carries no payload, so only the id, flags and timeout reach the base class. These attribute
    /// values mirror the private constants below so that the generated C++ constructor starts from
    /// the same defaults.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.DetachDebugger)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class DetachDebuggerRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.DetachDebugger;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        /// <summary>
        /// The only constructor, so every instance uses the fixed constants and callers cannot
        /// override the id or timeout.
        /// </summary>
        public DetachDebuggerRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    /// <summary>
    /// Adds nothing to BrowserReturnCodeResponse, so the outcome is carried only by the inherited
    /// return-code field.
    /// </summary>
    internal class DetachDebuggerResponse : BrowserReturnCodeResponse
    {
        public DetachDebuggerResponse() { }
    }

    /// <summary>
    /// Has no payload, like the detach request; the answer comes back only through the inherited
    /// return code of SupportsDebuggerResponse.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SupportsDebugger)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class SupportsDebuggerRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SupportsDebugger;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        public SupportsDebuggerRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    internal class SupportsDebuggerResponse : BrowserReturnCodeResponse
    {
        public SupportsDebuggerResponse() { }
    }

    /// <summary>
    /// NeedsPositionData here matches the RequestWithBrowserWindowPosition base class; the two
    /// should be changed together, as the screenshot and text-rect requests also do.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.MouseWheelDebugger)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class MouseWheelDebuggerRequest : RequestWithBrowserWindowPosition
    {
        private const ENativeMessage s_Id = ENativeMessage.MouseWheelDebugger;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = 60_000;

        /// <summary>
        /// The wire uses the short keys "dx" and "dy", so renaming the C# properties is harmless,
        /// but changing these JsonPropertyName values breaks the receiver.
        /// </summary>
        [JsonPropertyName("dx")]
        public int OffsetX { get; set; }

        [JsonPropertyName("dy")]
        public int OffsetY { get; set; }

        [JsonPropertyName("direction")]
        public int Direction { get; set; }

        [JsonPropertyName("distance")]
        public int Distance { get; set; }

        /// <summary>
        /// Chains to the full constructor with zeros, which gives the JSON deserializer a
        /// parameterless constructor while still setting the base constants.
        /// </summary>
        public MouseWheelDebuggerRequest() : this(0, 0, 0, 0) { }

        /// <summary>
        /// The arguments map in order: dx to OffsetX, dy to OffsetY, then direction and distance
        /// unchanged.
        /// </summary>
        public MouseWheelDebuggerRequest(int dx, int dy, int direction, int distance) : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            OffsetX = dx;
            OffsetY = dy;
            Direction = direction;
            Distance = distance;
        }
    }

    internal class MouseWheelDebuggerResponse : BrowserReturnCodeResponse
    {
        public MouseWheelDebuggerResponse() { }
    }

    /// <summary>
    /// Both payload strings map to std::wstring in the generated C++ through their TypeMapping
    /// attributes.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.RunJS)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class RunJsRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.RunJS;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        [JsonPropertyName("scriptName")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string ScriptName { get; set; }

        [JsonPropertyName("inputArgs")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string InputArgs { get; set; }

        /// <summary>
        /// Defaults to empty strings rather than null, so a freshly built request serializes both
        /// keys with empty values.
        /// </summary>
        public RunJsRequest() : this(string.Empty, string.Empty) { }

        public RunJsRequest(string scriptName, string input) : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            ScriptName = scriptName;
            InputArgs = input;
        }
    }

    //backwards compatibility only
    internal class RunJSRequest : RunJsRequest
    {
        /// <summary>
        /// Implicitly calls the RunJsRequest parameterless constructor, so this alias sends the
        /// same RunJS id and empty defaults under its alternate class name.
        /// </summary>
        public RunJSRequest() { }
    }

    /// <summary>
    /// Derives from RequestRetCodeResponse rather than BrowserReturnCodeResponse, unlike the
    /// debugger responses above.
    /// </summary>
    internal class RunJsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// IsScriptError starts false and Result starts empty, so a reply that omits either key
        /// still reads as no script error and empty result text.
        /// </summary>
        [JsonPropertyName("isScriptErr")]
        public bool IsScriptError { get; set; } = false;

        [JsonPropertyName("result")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Result { get; set; } = string.Empty;

        public RunJsResponse() { }
    }

    //backwards compatibility only
    internal class RunJSResponse : RunJsResponse
    {
        /// <summary>
        /// Adds nothing to RunJsResponse; it only keeps the alternate class name usable.
        /// </summary>
        public RunJSResponse() { }
    }

    /// <summary>
    /// Carries no payload; the start and stop monitoring requests differ only in their message id.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.StartWebRequestMonitoring)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class StartWebRequestMonitoringRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.StartWebRequestMonitoring;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        public StartWebRequestMonitoringRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    /// <summary>
    /// Adds nothing to RequestRetCodeResponse, so success or failure is read only from the
    /// inherited return code.
    /// </summary>
    internal class StartWebRequestMonitoringResponse : RequestRetCodeResponse
    {
        public StartWebRequestMonitoringResponse() { }
    }

    [CppConstructorValue("Id", ENativeMessage.StopWebRequestMonitoring)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class StopWebRequestMonitoringRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.StopWebRequestMonitoring;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        public StopWebRequestMonitoringRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    internal class StopWebRequestMonitoringResponse : RequestRetCodeResponse
    {
        public StopWebRequestMonitoringResponse() { }
    }

    /// <summary>
    /// Has no payload; the answer is the single flag in AnyWebRequestsInFlightResponse.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.AnyWebRequestsInFlight)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class AnyWebRequestsInFlightRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.AnyWebRequestsInFlight;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        public AnyWebRequestsInFlightRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    internal class AnyWebRequestsInFlightResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Stays false when the reply lacks "areAnyInFlight", which cannot be told apart from an
        /// explicit false.
        /// </summary>
        [JsonPropertyName("areAnyInFlight")]
        public bool AreAnyInFlight { get; set; }

        public AnyWebRequestsInFlightResponse() { }
    }

    [CppConstructorValue("Id", ENativeMessage.OpenTab)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class OpenTabRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.OpenTab;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        [JsonPropertyName("url")]
        public string Url { get; set; }

        //determines if the browser should open a URL in incognito/private mode - effective only when creating a new tab or a new window
        [JsonPropertyName("incognito")]
        public bool Incognito { get; set; }

        //determines if the current tab should be closed after a new tab is created - effective only when creating a new tab
        [JsonPropertyName("closeStartTab")]
        public bool CloseStartTab { get; set; }

        //determines if the browser should open a new window to create a new tab (or window) instead of creating new tabs in the existing window 
        [JsonPropertyName("newWindow")]
        public bool NewWindow { get; set; }

        /// <summary>
        /// Builds a request with an empty URL and all three options off, which is the shape the
        /// deserializer produces before it fills in keys.
        /// </summary>
        public OpenTabRequest() : this(string.Empty, false, false, false) { }

        /// <summary>
        /// The three booleans are stored independently; this constructor does not enforce the
        /// limits described in their comments, such as CloseStartTab applying only to new tabs.
        /// </summary>
        public OpenTabRequest(string url, bool incognito, bool closeStartTab, bool newWindow)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Url = url;
            Incognito = incognito;
            CloseStartTab = closeStartTab;
            NewWindow = newWindow;
        }
    }

    internal class OpenTabResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Starts as an empty string, so a missing "newTabCustomId" key yields empty text rather
        /// than null.
        /// </summary>
        [JsonPropertyName("newTabCustomId")]
        public string NewTabCustomId { get; set; } = string.Empty;

        public OpenTabResponse() { }
    }

    /// <summary>
    /// Sends no element reference or payload of its own; the result comes back only through the
    /// return code of IsInstanceOfHtmlElementResponse.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.IsInstanceOfHtmlElement)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class IsInstanceOfHtmlElementRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.IsInstanceOfHtmlElement;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        public IsInstanceOfHtmlElementRequest(): base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    internal class IsInstanceOfHtmlElementResponse : RequestRetCodeResponse
    {
        public IsInstanceOfHtmlElementResponse() { }
    }

    /// <summary>
    /// Unlike most requests, it has no constructor with arguments; callers set EventType, EventName
    /// and EventArgs after construction.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SimulateEvent)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class SimulateEventRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SimulateEvent;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        [JsonPropertyName("eventType")]
        public SimulateEventType EventType { get; set; }

        [JsonPropertyName("eventName")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string EventName { get; set; } = string.Empty;


        /// <summary>
        /// Starts as an empty dictionary, so the "eventArgs" key serializes as an empty JSON object
        /// rather than null. Keys are unique, and it maps to std::map of wide strings in C++.
        /// </summary>
        [JsonPropertyName("eventArgs")]
        [TypeMapping(GenLanguage.Cpp, "std::map<std::wstring, std::wstring>")]
        public Dictionary<string, string> EventArgs { get; set; } = new Dictionary<string, string>();

        public SimulateEventRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    internal class SimulateEventResponse : RequestRetCodeResponse
    {
        public SimulateEventResponse() { }
    }

    [CppConstructorValue("Id", ENativeMessage.TakeScreenShot)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class TakeScreenShotRequest : RequestWithBrowserWindowPosition
    {
        private const ENativeMessage s_Id = ENativeMessage.TakeScreenShot;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = 60_000;

        [JsonPropertyName("format")]
        public ScreenShotFormat Format { get; set; }

        [JsonPropertyName("mode")]
        public ScreenShotMode Mode { get; set; }

        /// <summary>
        /// The JSON key "waitForPageDelay" differs from the C# name, and no constructor sets it, so
        /// it stays 0 unless a caller assigns it.
        /// </summary>
        [JsonPropertyName("waitForPageDelay")]
        public int WaitForPageTimeout { get; set; }

        /// <summary>
        /// Typed as a plain object in the old TypeScript output, so that side gets no field-level
        /// typing for Bounds.
        /// </summary>
        [JsonPropertyName("bounds")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public Bounds Bounds { get; set; }

        /// <summary>
        /// Defaults to a Png capture in Element mode with an empty Bounds, so Bounds is not null
        /// after construction.
        /// </summary>
        public TakeScreenShotRequest() : this(ScreenShotFormat.Png, ScreenShotMode.Element, new Bounds()) { }

        public TakeScreenShotRequest(ScreenShotFormat format, ScreenShotMode mode, Bounds bounds) : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Format = format;
            Mode = mode;
            Bounds = bounds;
        }
    }

    /// <summary>
    /// Derives from BrowserReturnCodeResponse and adds its own takeScreenShotErrorCode plus a
    /// message, so a failure can show up in either the inherited code or these fields.
    /// </summary>
    internal class TakeScreenShotResponse : BrowserReturnCodeResponse
    {
        [JsonPropertyName("takeScreenShotErrorCode")]
        public int TakeScreenShotErrorCode { get; set; }

        /// <summary>
        /// The captured image arrives as a string; it starts empty, so a missing key reads as no
        /// data rather than null.
        /// </summary>
        [JsonPropertyName("data")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Data { get; set; } = string.Empty;

        [JsonPropertyName("errorMessage")]
        public string ErrorMessage { get; set; } = string.Empty;

        public TakeScreenShotResponse() { }
    }

    /// <summary>
    /// The class is named CloseTab, but the message id is CloseBrowserTab; the
    /// CloseBrowserTab-named subclasses below reuse it unchanged.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.CloseBrowserTab)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class CloseTabRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.CloseBrowserTab;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        public CloseTabRequest() : base(s_Id, s_MetadataFlags, s_Timeout) { }
    }

    //backwards compatibility only
    internal class CloseBrowserTabRequest : CloseTabRequest
    {
        /// <summary>
        /// Inherits the CloseTabRequest constants through the implicit base call and adds nothing.
        /// </summary>
        public CloseBrowserTabRequest() { }
    }

    internal class CloseTabResponse : RequestRetCodeResponse
    {
        public CloseTabResponse() { }
    }

    //backwards compatibility only
    internal class CloseBrowserTabResponse : CloseTabResponse
    {
        /// <summary>
        /// Adds nothing to CloseTabResponse; only the class name differs.
        /// </summary>
        public CloseBrowserTabResponse() { }
    }

    [CppConstructorValue("Id", ENativeMessage.GetRectFromText)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.NeedsPositionData)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class GetRectFromTextRequest : RequestWithBrowserWindowPosition
    {
        private const ENativeMessage s_Id = ENativeMessage.GetRectFromText;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.NeedsPositionData;
        private const ulong s_Timeout = 60_000;

        [JsonPropertyName("text")]
        public string Text { get; set; }

        /// <summary>
        /// The wire key is spelled "occurence", so the receiver must read that exact key; changing
        /// it breaks the match.
        /// </summary>
        [JsonPropertyName("occurence")]
        public int Occurence { get; set; }

        [JsonPropertyName("clippingRegion")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public Bounds ClippingRegion { get; set; }

        /// <summary>
        /// Defaults to empty search text, occurrence 0 and an empty clipping region, so
        /// ClippingRegion is never null after construction.
        /// </summary>
        public GetRectFromTextRequest() : this(string.Empty, 0, new Bounds()) { }

        public GetRectFromTextRequest(string text, int occurence, Bounds clippingRegion)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Text = text;
            Occurence = occurence;
            ClippingRegion = clippingRegion;
        }
    }

    internal class GetRectFromTextResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Starts as an empty Bounds, so a reply without "textBounds" still gives callers a
        /// non-null value.
        /// </summary>
        [JsonPropertyName("textBounds")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object")]
        public Bounds TextBounds { get; set; } = new Bounds();

        public GetRectFromTextResponse() { }
    }

    /// <summary>
    /// Sent under the GetHtmlAncestryInfo id even though the class is named AncestryInfoRequest.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetHtmlAncestryInfo)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60_000ul)]
    internal class AncestryInfoRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetHtmlAncestryInfo;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60_000;

        [JsonPropertyName("relativeAncestorCustomId")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string RelativeAncestorCustomId { get; set; }

        [JsonPropertyName("getFlags")]
        public AncestryInfoFlags Flags { get; set; }

        [JsonPropertyName("webctrlPolicyString")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string WebctrlPolicyString { get; set; }

        /// <summary>
        /// The property has the same name as its type; the JSON key is "getAttributeFlags".
        /// </summary>
        [JsonPropertyName("getAttributeFlags")]
        public GetAttributeFlags GetAttributeFlags { get; set; }

        /// <summary>
        /// Uses EmptyAncestryFlags, empty strings and a default GetAttributeFlags, so none of the
        /// reference-typed fields is null.
        /// </summary>
        public AncestryInfoRequest()
            : this(string.Empty, AncestryInfoFlags.EmptyAncestryFlags, string.Empty, new GetAttributeFlags()) { }

        public AncestryInfoRequest(string relativeAncestorCustomId, AncestryInfoFlags flags, string webctrlPolicyString, GetAttributeFlags getAttributeFlags)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            RelativeAncestorCustomId = relativeAncestorCustomId;
            Flags = flags;
            WebctrlPolicyString = webctrlPolicyString;
            GetAttributeFlags = getAttributeFlags;
        }
    }

    //backwards compatibility only
    internal class GetHtmlAncestryInfoRequest : AncestryInfoRequest
    {
        /// <summary>
        /// Reuses AncestryInfoRequest's defaults through the implicit base call and sends the same
        /// id.
        /// </summary>
        public GetHtmlAncestryInfoRequest() { }
    }

    internal class AncestryInfoResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("hasReachedRelativeAncestor")]
        public bool HasReachedRelativeAncestor { get; set; }

        /// <summary>
        /// The C# name NodesInfo differs from the wire key "nodeHierarchyInfo". The list starts
        /// empty, so a missing key gives zero nodes rather than null.
        /// </summary>
        [JsonPropertyName("nodeHierarchyInfo")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<HtmlNodeInfo> NodesInfo { get; set; } = new List<HtmlNodeInfo>();

        public AncestryInfoResponse() { }
    }

    //backwards compatibility only
    internal class GetHtmlAncestryInfoResponse : AncestryInfoResponse
    {
        public GetHtmlAncestryInfoResponse() { }
    }

    /// <summary>
    /// Has no base class, so unlike the classes above it carries no message id, flags or timeout.
    /// It holds AncestryInfoRequest's fields plus TargetCustomId but no GetAttributeFlags, and the
    /// two attributes ask the generator for C++ archive and JSON object serializers.
    /// </summary>
    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    internal class BulkAncestryInfoSingleRequest
    {
        [JsonPropertyName("targetCustomId")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string TargetCustomId { get; set; }

        [JsonPropertyName("relativeAncestorCustomId")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string RelativeAncestorCustomId { get; set; }

        [JsonPropertyName("getFlags")]
        public AncestryInfoFlags Flags { get; set; }

        [JsonPropertyName("webctrlPolicyString")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string WebctrlPolicyString { get; set; }

        /// <summary>
        /// Defaults every string to empty and the flags to EmptyAncestryFlags, in the same way
        /// AncestryInfoRequest does.
        /// </summary>
        public BulkAncestryInfoSingleRequest() :
            this(string.Empty, string.Empty, AncestryInfoFlags.EmptyAncestryFlags, string.Empty) { }

        public BulkAncestryInfoSingleRequest(string targetCustomId, string relativeAncestorCustomId, AncestryInfoFlags flags, string webctrlPolicyString)
        {
            TargetCustomId = targetCustomId;
            RelativeAncestorCustomId = relativeAncestorCustomId;
            Flags = flags;
            WebctrlPolicyString = webctrlPolicyString;
        }
    }

    /// <summary>
    /// Carries its own retCode field because, unlike AncestryInfoResponse, it does not inherit one.
    /// This lets each single entry report success or failure separately.
    /// </summary>
    [CppAddArchiveSerializer]
    [CppAddJsonObjectSerializer]
    internal class BulkAncestryInfoSingleResponse
    {
        [JsonPropertyName("hasReachedRelativeAncestor")]
        public bool HasReachedRelativeAncestor { get; set; }

        [JsonPropertyName("retCode")]
        public RequestRetCode RetCode { get; set; }

        /// <summary>
        /// Starts as an empty list, so an entry without "nodeHierarchyInfo" reads as zero nodes.
        /// </summary>
        [JsonPropertyName("nodeHierarchyInfo")]
        [TypeMapping(GenLanguage.TypeScript_Old, "object[]")]
        public List<HtmlNodeInfo> NodesInfo { get; set; } = new List<HtmlNodeInfo>();
    }
}
