/*
 * Declares the shared request and response contracts sent between this side and the browser code,
 * each property tied to a fixed JSON name and marked with hints for the C++ and TypeScript
 * generators. Requests derive from BaseRequest, which stamps each message with a code-version
 * string, a function-call label, tab and frame ids, a custom id and a request id, and which passes
 * message id, flags and timeout on to RequestMetadata. Cross-frame messages nest:
 * CrossFrameForward holds a header and a data block, and TargetFrameId selects a frame by index,
 * HTML id or frame id. Responses derive from BaseResponse and add a BrowserReturnCodes or
 * RequestRetCode result with IsSuccess and IsError helpers. Concrete click, get-value and scroll
 * requests fix their own message id and flags in their constructors.
 */
#pragma warning disable CS1591, CS1573, CS0168, CS0219, CS8618
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The CppConstructorValue entries give the generated C++ constructor the same defaults that
    /// the C# initializers and the s_ constants below use. A default changed in one place has to be
    /// changed in all three.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("CodeVersion", "25.10.155.37129")]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("FunctionCall", "GenericRequest")]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("TabId", 0.0d)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("FrameId", 0.0d)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("CustomId", "")]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    internal class BaseRequest : global::UiPath.Code.Shared.BrowserRequests.RequestMetadata
    {
        /// <summary>
        /// Private copies of the defaults. Only the property initializers and the attributes above
        /// are what actually give a new request its starting values.
        /// </summary>
        private const string s_CodeVersion = "25.10.155.37129";

        private const string s_FunctionCall = "GenericRequest";

        private const double s_TabId = 0.0d;

        private const double s_FrameId = 0.0d;

        private const string s_CustomId = "";

        private const int s_RequestId = 0;

        [System.Text.Json.Serialization.JsonPropertyName("codeVersion")]
        public string CodeVersion { get; set; } = "25.10.155.37129";

        [System.Text.Json.Serialization.JsonPropertyName("functionCall")]
        public string FunctionCall { get; set; } = "GenericRequest";

        /// <summary>
        /// TabId and FrameId have no initializer, so they start at 0.0. This agrees with the C++
        /// constructor values above.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("tabId")]
        public double TabId { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("frameId")]
        public double FrameId { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("customId")]
        public string CustomId { get; set; } = "";

        /// <summary>
        /// The generator does not initialize this in the C++ constructor. In C# it starts as a
        /// non-null 0. When reading JSON, an explicit null makes it null, while a missing
        /// "requestId" key leaves the 0 in place.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.SkipMemberConstructorInit]
        [System.Text.Json.Serialization.JsonPropertyName("requestId")]
        public System.Nullable<int> RequestId { get; set; } = new global::System.Nullable<int>(0);

        /// <summary>
        /// The parameterless form does not name a message id. Derived requests with a fixed message
        /// id use the overload below.
        /// </summary>
        public BaseRequest() : base() {}
        /// <summary>
        /// Flags default to None and the timeout to 60000, so a call such as new BaseRequest(id)
        /// gives no flags and a 60000 timeout.
        /// </summary>
        public BaseRequest(UiPath.Code.Shared.BrowserNative.ENativeMessage messageId, UiPath.Code.Shared.BrowserRequests.MetadataFlags flags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, System.UInt64 timeout = (System.UInt64)60000U) : base(messageId, flags, timeout) {}

    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    internal class EmbeddedDotNetRequest
    {
        /// <summary>
        /// The JSON key "internal_browserId" differs from the property name. Anything reading or
        /// writing the raw JSON must use the key, not the property name.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("internal_browserId")]
        public string BrowserId { get; set; } = string.Empty;

        public EmbeddedDotNetRequest() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonObjectSerializer]
    internal class TargetFrameId
    {
        /// <summary>
        /// Says how the frame is picked out. The three fields below are all nullable, so any of
        /// them can be left unset.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("identificationType")]
        public UiPath.Code.Shared.BrowserRequests.FrameIdType IdentificationType { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("childFrameIndexInParent")]
        public System.Nullable<int> ChildFrameIndexInParent { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("frameHtmlId")]
        public UiPath.Code.Shared.BrowserRequests.HtmlElementIdData FrameHtmlId { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("frameId")]
        public System.Nullable<double> FrameId { get; set; }

        /// <summary>
        /// The default chooses IndexInParent but leaves every identifier null, so a default-built
        /// target names a mode without giving an index.
        /// </summary>
        public TargetFrameId() : this(UiPath.Code.Shared.BrowserRequests.FrameIdType.IndexInParent, default(global::System.Nullable<int>), default(UiPath.Code.Shared.BrowserRequests.HtmlElementIdData), default(global::System.Nullable<double>)) {}
        /// <summary>
        /// The last two parameters are optional. For example, new
        /// TargetFrameId(FrameIdType.IndexInParent, 2) gives child index 2 and a null HTML id and
        /// frame id.
        /// </summary>
        public TargetFrameId(UiPath.Code.Shared.BrowserRequests.FrameIdType identificationType, System.Nullable<int> childFrameIndexInParent, UiPath.Code.Shared.BrowserRequests.HtmlElementIdData frameHtmlId = null, System.Nullable<double> frameId = null) : base()
        {
            this.IdentificationType = identificationType;
            this.ChildFrameIndexInParent = childFrameIndexInParent;
            this.FrameHtmlId = frameHtmlId;
            this.FrameId = frameId;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// TsGenericType makes the generated TypeScript class generic over DataType, and CustomData
    /// below is mapped to that parameter.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonObjectSerializer]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TsGenericType("DataType")]
    internal class CrossFrameInputData
    {
        [System.Text.Json.Serialization.JsonPropertyName("forwardType")]
        public UiPath.Code.Shared.BrowserRequests.CrossFrameForwardType ForwardType { get; set; }

        /// <summary>
        /// Declared as object so any payload shape fits. It becomes base::Value in C++ and DataType
        /// in TypeScript. It starts as a new object, not null.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::shared_ptr<base::Value>")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript, "DataType")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "DataType")]
        [System.Text.Json.Serialization.JsonPropertyName("customData")]
        public object CustomData { get; set; } = new object();

        [System.Text.Json.Serialization.JsonPropertyName("sourceFrameId")]
        public UiPath.Code.Shared.BrowserRequests.TargetFrameId SourceFrameId { get; set; }

        /// <summary>
        /// Held as a plain int, unlike the nullable RequestId on BaseRequest, so a missing key
        /// reads as 0.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("requestIdx")]
        public int RequestIdx { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until the constructor or the deserializer fills it.
        /// In C++ it maps to a vector of wide strings.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<std::wstring>")]
        [System.Text.Json.Serialization.JsonPropertyName("sapSdkLogs")]
        public string[] SapSdkLogs { get; set; }

        public CrossFrameInputData() : base() {}
        /// <summary>
        /// Assigns each argument directly to its property with no checks. A null sourceFrameId or
        /// log array is stored as given.
        /// </summary>
        public CrossFrameInputData(UiPath.Code.Shared.BrowserRequests.CrossFrameForwardType forwardType, object customData, UiPath.Code.Shared.BrowserRequests.TargetFrameId sourceFrameId, int requestIdx, string[] sapSDKLogs) : base()
        {
            this.ForwardType = forwardType;
            this.CustomData = customData;
            this.SourceFrameId = sourceFrameId;
            this.RequestIdx = requestIdx;
            this.SapSdkLogs = sapSDKLogs;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Generic over two TypeScript parameters, one for the normal payload and one for the error
    /// result. Both are plain object in C#.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonObjectSerializer]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TsGenericType("DataType, ErrorResultType")]
    internal class CrossFrameForwardData
    {
        [System.Text.Json.Serialization.JsonPropertyName("forwardType")]
        public UiPath.Code.Shared.BrowserRequests.CrossFrameForwardType ForwardType { get; set; }

        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::shared_ptr<base::Value>")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript, "DataType")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "DataType")]
        [System.Text.Json.Serialization.JsonPropertyName("customData")]
        public object CustomData { get; set; } = new object();

        /// <summary>
        /// ErrorResult starts as a new object like CustomData, so both slots are non-null on a
        /// default-built instance.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::shared_ptr<base::Value>")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript, "ErrorResultType")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "ErrorResultType")]
        [System.Text.Json.Serialization.JsonPropertyName("errorResult")]
        public object ErrorResult { get; set; } = new object();

        /// <summary>
        /// Has no initializer, so TargetFrameId is null on a default-built instance, unlike the two
        /// object slots above.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("targetFrameId")]
        public UiPath.Code.Shared.BrowserRequests.TargetFrameId TargetFrameId { get; set; }

        /// <summary>
        /// Defaults to false, so a forward does not allow falling back to the same frame unless
        /// this is set.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("canFallbackToSameFrame")]
        public bool CanFallbackToSameFrame { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("delay")]
        public int Delay { get; set; }

        public CrossFrameForwardData() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonObjectSerializer]
    internal class CrossFrameForwardHeader
    {
        /// <summary>
        /// Brings the request header fields into one object. The JSON keys "messageId" and
        /// "requestTimeout" differ from the property names Id and Timeout. Strings start empty and
        /// numbers start at zero.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("codeVersion")]
        public string CodeVersion { get; set; } = string.Empty;

        [System.Text.Json.Serialization.JsonPropertyName("functionCall")]
        public string FunctionCall { get; set; } = string.Empty;

        [System.Text.Json.Serialization.JsonPropertyName("requestIdx")]
        public int RequestIdx { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("tabId")]
        public double TabId { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("frameId")]
        public double FrameId { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("messageId")]
        public UiPath.Code.Shared.BrowserNative.ENativeMessage Id { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("metadataFlags")]
        public UiPath.Code.Shared.BrowserRequests.MetadataFlags MetadataFlags { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("requestTimeout")]
        public System.UInt64 Timeout { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("customId")]
        public string CustomId { get; set; } = string.Empty;

        public CrossFrameForwardHeader() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonObjectSerializer]
    internal class CrossFrameForward
    {
        /// <summary>
        /// Header and Data both start as fresh instances, so a default CrossFrameForward never
        /// holds a null part.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("header")]
        public UiPath.Code.Shared.BrowserRequests.CrossFrameForwardHeader Header { get; set; } = new global::UiPath.Code.Shared.BrowserRequests.CrossFrameForwardHeader();

        /// <summary>
        /// The TypeScript mapping fills the two generic slots with object and BaseResponse, so the
        /// error result is typed as a base response there.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript, "CrossFrameForwardData</*DataType*/object, /*ErrorResultType*/BrowserRequests.BaseResponse>")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "CrossFrameForwardData</*DataType*/object, /*ErrorResultType*/BrowserRequests.BaseResponse>")]
        [System.Text.Json.Serialization.JsonPropertyName("data")]
        public UiPath.Code.Shared.BrowserRequests.CrossFrameForwardData Data { get; set; } = new global::UiPath.Code.Shared.BrowserRequests.CrossFrameForwardData();

        public CrossFrameForward() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Adds a C++ constructor that delegates to the generated four-argument one and then sets tab,
    /// frame and custom id. This mirrors the seven-argument C# constructor below, and the two must
    /// stay in step.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAdditionalClassBody(@"
RequestWithCrossFrameInput(
    std::optional<CrossFrameInputData> in_crossFrameInput, 
    BrowserNative::ENativeMessage in_id, 
    MetadataFlags in_metadataFlags, 
    unsigned long in_timeout,
    double tabId,
    double frameId,
    CComBSTR customId)
    : RequestWithCrossFrameInput(std::move(in_crossFrameInput), in_id, in_metadataFlags, in_timeout)
{
    this->tabId = tabId;
    this->frameId = frameId;
    this->customId = std::move(customId);
}")]
    internal class RequestWithCrossFrameInput : UiPath.Code.Shared.BrowserRequests.BaseRequest
    {
        /// <summary>
        /// The TypeScript mapping fills CrossFrameInputData's generic slot with object. The C#
        /// property has no initializer and stays null on a default-built request.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript, "CrossFrameInputData</*DataType*/object>")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.TypeScript_Old, "CrossFrameInputData</*DataType*/object>")]
        [System.Text.Json.Serialization.JsonPropertyName("crossFrameInput")]
        public UiPath.Code.Shared.BrowserRequests.CrossFrameInputData CrossFrameInput { get; set; }

        public RequestWithCrossFrameInput() : base() {}
        /// <summary>
        /// Id, flags and timeout go through BaseRequest. TabId, FrameId and CustomId, which
        /// BaseRequest had set to 0.0, 0.0 and "", are then overwritten with the caller's values.
        /// </summary>
        public RequestWithCrossFrameInput(UiPath.Code.Shared.BrowserRequests.CrossFrameInputData in_crossFrameInput, UiPath.Code.Shared.BrowserNative.ENativeMessage in_id, UiPath.Code.Shared.BrowserRequests.MetadataFlags in_metadataFlags, System.UInt64 in_timeout, double tabId, double frameId, string customId) : base(in_id, in_metadataFlags, in_timeout)
        {
            this.CrossFrameInput = in_crossFrameInput;
            this.TabId = tabId;
            this.FrameId = frameId;
            this.CustomId = customId;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The C++ override is empty because this response type has no return code for ForceSuccess to
    /// set.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAdditionalClassBody(@"virtual void ForceSuccess() override {}")]
    internal class ResponseWithCrossFrameForward : UiPath.Code.Shared.BrowserRequests.BaseResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("crossFrameForward")]
        public UiPath.Code.Shared.BrowserRequests.CrossFrameForward CrossFrameForward { get; set; }

        public ResponseWithCrossFrameForward() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The lower-case property names are kept as they are. Their JSON keys are the
    /// double-underscore names and "frameIndexInParent".
    /// </summary>
    internal class DevToolsBrowserDriverResponse : UiPath.Code.Shared.BrowserRequests.ResponseWithCrossFrameForward
    {
        /// <summary>
        /// Both markers are nullable bools, so a response without the key leaves them null, which
        /// is distinct from an explicit false.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("__driver_not_injected_response")]
        public System.Nullable<bool> driverNotInjected { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("__driver_timeout_response")]
        public System.Nullable<bool> timeoutResponse { get; set; }

        /// <summary>
        /// Stays null unless the response carries "frameIndexInParent".
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("frameIndexInParent")]
        public System.Nullable<int> frameIndexInParent { get; set; }

        public DevToolsBrowserDriverResponse() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The C++ constructor values start window and render offsets at 0 and zoom at 1.0, matching
    /// the C# defaults below.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("WindowLeft", 0)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("WindowTop", 0)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("PageDx", 0)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("PageDy", 0)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("PageZoom", 1.0d)]
    internal class RequestWithBrowserWindowPosition : UiPath.Code.Shared.BrowserRequests.BaseRequest
    {
        /// <summary>
        /// These constants repeat the zero and one-point-zero defaults and the Windows platform
        /// value.
        /// </summary>
        private const int s_Zero = 0;
        private const double s_One = 1.0d;
        private const UiPath.Code.Shared.BrowserRequests.PlatformOs s_Windows = UiPath.Code.Shared.BrowserRequests.PlatformOs.Windows;

        [System.Text.Json.Serialization.JsonPropertyName("windowLeft")]
        public int WindowLeft { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("windowTop")]
        public int WindowTop { get; set; }

        /// <summary>
        /// PageDx and PageDy are written as "pageRenderOfsX" and "pageRenderOfsY". Readers of the
        /// JSON see those keys, not the property names.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("pageRenderOfsX")]
        public int PageDx { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("pageRenderOfsY")]
        public int PageDy { get; set; }

        /// <summary>
        /// PlatformOs has no initializer, so it starts at the enum's zero member until a caller
        /// sets it.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("platformOs")]
        public UiPath.Code.Shared.BrowserRequests.PlatformOs PlatformOs { get; set; }

        /// <summary>
        /// Zoom starts at 1.0 rather than 0, so a request whose position fields are never filled
        /// still gives a non-zero zoom.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("pageZoom")]
        public double PageZoom { get; set; } = 1.0d;

        /// <summary>
        /// Only the three-argument constructor adds NeedsPositionData. An instance built this way
        /// keeps whatever flags the base parameterless path gives.
        /// </summary>
        public RequestWithBrowserWindowPosition() : base() {}
        /// <summary>
        /// ORs NeedsPositionData into whatever flags the caller passes. None becomes
        /// NeedsPositionData, and flags that already include it, as ClickRequest's do, come out
        /// unchanged.
        /// </summary>
        public RequestWithBrowserWindowPosition(UiPath.Code.Shared.BrowserNative.ENativeMessage messageId, UiPath.Code.Shared.BrowserRequests.MetadataFlags flags, System.UInt64 timeout) : base(messageId, flags | UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData, timeout) {}

    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Marked for the pack, object and archive C++ serializers. The generator leaves both fields
    /// out of the C++ constructor.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonObjectSerializer]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class ResponseFromExtension
    {
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.SkipMemberConstructorInit]
        [System.Text.Json.Serialization.JsonPropertyName("codeVersion")]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::string")]
        public string CodeVersion { get; set; } = string.Empty;

        /// <summary>
        /// Nullable, so a reply without "returnId" keeps it null.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.SkipMemberConstructorInit]
        [System.Text.Json.Serialization.JsonPropertyName("returnId")]
        public System.Nullable<int> ReturnId { get; set; }

        public ResponseFromExtension() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Declares ForceSuccess as pure virtual in C++, which makes the C++ base abstract. Each
    /// generated response subclass supplies its own override, and ResponseWithCrossFrameForward's
    /// override is empty.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAdditionalClassBody(@"virtual void ForceSuccess() = 0; // Webdriver sometimes needs to mark the response as success.")]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddJsonPackSerializer]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class BaseResponse
    {
        /// <summary>
        /// Has no initializer and is skipped by the C++ constructor, so it stays null until filled.
        /// </summary>
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.SkipMemberConstructorInit]
        [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<std::wstring>")]
        [System.Text.Json.Serialization.JsonPropertyName("sapSdkLogs")]
        public string[] SapSdkLogs { get; set; }

        public BaseResponse() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// In C++, ForceSuccess sets retCode to SUCCESS, and ToHResult maps success to S_OK and any
    /// other code to E_FAIL.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAdditionalClassBody(@"virtual void ForceSuccess() override { retCode = BrowserReturnCodes::SUCCESS; }

bool IsSuccess() const 
{
    return (retCode == BrowserReturnCodes::SUCCESS);
}

bool IsError() const
{
    return (IsSuccess() == false);
}

HRESULT ToHResult() const
{
    return (IsSuccess() ? S_OK : E_FAIL);
}
")]
    internal class BrowserReturnCodeResponse : UiPath.Code.Shared.BrowserRequests.BaseResponse
    {
        /// <summary>
        /// The parameterless constructor leaves RetCode at the enum's zero member.
        /// RequestRetCodeResponse instead starts explicitly at Fail.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("retCode")]
        public UiPath.Code.Shared.BrowserRequests.BrowserReturnCodes RetCode { get; set; }

        public BrowserReturnCodeResponse() : base() {}
        public BrowserReturnCodeResponse(UiPath.Code.Shared.BrowserRequests.BrowserReturnCodes retCode) : base()
        {
            this.RetCode = retCode;
        }

        /// <summary>
        /// Only an exact SUCCESS counts as success. Every other code, including any not listed in
        /// the enum, is treated as an error.
        /// </summary>
        public bool IsSuccess()
        {
            return this.RetCode == UiPath.Code.Shared.BrowserRequests.BrowserReturnCodes.SUCCESS;
        }

        /// <summary>
        /// Always the negation of IsSuccess, so a response is never both a success and an error.
        /// </summary>
        public bool IsError()
        {
            return IsSuccess() == false;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The C++ helpers mirror BrowserReturnCodeResponse but compare against
    /// RequestRetCode::Success.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAdditionalClassBody(@"virtual void ForceSuccess() override { retCode = RequestRetCode::Success; }

bool IsSuccess() const
{
    return (retCode == RequestRetCode::Success);
}

bool IsError() const
{
    return (IsSuccess() == false);
}

HRESULT ToHResult() const
{
    return (IsSuccess() ? S_OK : E_FAIL);
}
")]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppAddArchiveSerializer]
    internal class RequestRetCodeResponse : UiPath.Code.Shared.BrowserRequests.BaseResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("retCode")]
        public UiPath.Code.Shared.BrowserRequests.RequestRetCode RetCode { get; set; }

        /// <summary>
        /// Starts at Fail, so a response that is never filled in reads as an error rather than a
        /// success.
        /// </summary>
        public RequestRetCodeResponse() : this(UiPath.Code.Shared.BrowserRequests.RequestRetCode.Fail) {}
        public RequestRetCodeResponse(UiPath.Code.Shared.BrowserRequests.RequestRetCode retCode) : base()
        {
            this.RetCode = retCode;
        }

        /// <summary>
        /// True only for RequestRetCode.Success. IsError below returns the negation.
        /// </summary>
        public bool IsSuccess()
        {
            return this.RetCode == UiPath.Code.Shared.BrowserRequests.RequestRetCode.Success;
        }

        public bool IsError()
        {
            return this.IsSuccess() == false;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Fixes the message id and flags for the generated C++ constructor, matching the values the C#
    /// constructor passes to its base.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("Id", UiPath.Code.Shared.BrowserNative.ENativeMessage.ClickHtmlElem)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("MetadataFlags", UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData | UiPath.Code.Shared.BrowserRequests.MetadataFlags.MayTriggerPageNavigation)]
    internal class ClickRequest : UiPath.Code.Shared.BrowserRequests.RequestWithBrowserWindowPosition
    {
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.ClickHtmlElem;

        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData | UiPath.Code.Shared.BrowserRequests.MetadataFlags.MayTriggerPageNavigation;

        /// <summary>
        /// X and Y are plain ints. The parameterless constructor sets them to -1 rather than 0.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("x")]
        public int X { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("y")]
        public int Y { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("options")]
        public UiPath.Code.Shared.CommonDefines.ClickOptions Options { get; set; }

        [System.Text.Json.Serialization.JsonPropertyName("doClickInPageWorld")]
        public bool DoClickInPageWorld { get; set; }

        /// <summary>
        /// Held separately from the request Timeout, which the constructor passes up through the
        /// base chain.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("scrollTimeout")]
        public System.UInt64 ScrollTimeout { get; set; }

        /// <summary>
        /// Defaults to coordinates -1,-1, page-world clicking off, and both timeouts 0. A click
        /// built this way therefore carries a zero timeout rather than BaseRequest's 60000.
        /// </summary>
        public ClickRequest() : this(-1, -1, new UiPath.Code.Shared.CommonDefines.ClickOptions(), false, (System.UInt64)0U, (System.UInt64)0U) {}
        /// <summary>
        /// The flags passed already include NeedsPositionData. When
        /// RequestWithBrowserWindowPosition ORs it in again, the result stays NeedsPositionData |
        /// MayTriggerPageNavigation.
        /// </summary>
        public ClickRequest(int x, int y, UiPath.Code.Shared.CommonDefines.ClickOptions options, bool doClickInPageWorld, System.UInt64 scrollTimeout, System.UInt64 timeout) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.ClickHtmlElem, UiPath.Code.Shared.BrowserRequests.MetadataFlags.NeedsPositionData | UiPath.Code.Shared.BrowserRequests.MetadataFlags.MayTriggerPageNavigation, timeout)
        {
            this.X = x;
            this.Y = y;
            this.Options = options;
            this.DoClickInPageWorld = doClickInPageWorld;
            this.ScrollTimeout = scrollTimeout;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Adds nothing to ClickRequest and gets all its defaults through base().
    /// </summary>
    internal class ClickHtmlElemRequest : UiPath.Code.Shared.BrowserRequests.ClickRequest
    {
        public ClickHtmlElemRequest() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// The C++ constructor value starts Retry at false, matching the C# initializer.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("Retry", false)]
    internal class ClickResponse : UiPath.Code.Shared.BrowserRequests.BrowserReturnCodeResponse
    {
        /// <summary>
        /// Starts as false, not null. An explicit JSON null makes it null, while a missing key
        /// keeps false.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("retry")]
        public System.Nullable<bool> Retry { get; set; } = new global::System.Nullable<bool>(false);

        public ClickResponse() : base() {}
        /// <summary>
        /// Passes the return code through unchanged, so IsSuccess works as in
        /// BrowserReturnCodeResponse.
        /// </summary>
        public ClickResponse(UiPath.Code.Shared.BrowserRequests.BrowserReturnCodes retCode) : base(retCode) {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    internal class ClickHtmlElemResponse : UiPath.Code.Shared.BrowserRequests.ClickResponse
    {
        public ClickHtmlElemResponse() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("Id", UiPath.Code.Shared.BrowserNative.ENativeMessage.GetHtmlValue)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("MetadataFlags", UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("Timeout", (System.UInt64)60000U)]
    internal class GetValueRequest : UiPath.Code.Shared.BrowserRequests.BaseRequest
    {
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.GetHtmlValue;

        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;

        private const System.UInt64 s_Timeout = (System.UInt64)60000UL;

        /// <summary>
        /// When a request is built without an argument, the parameterless constructor sets this to
        /// false.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("getFullText")]
        public bool GetFullText { get; set; }

        public GetValueRequest() : this(false) {}
        /// <summary>
        /// The message id, no flags and the 60000 timeout are fixed here, and only getFullText
        /// varies between instances.
        /// </summary>
        public GetValueRequest(bool getFullText) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.GetHtmlValue, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, (System.UInt64)60000U)
        {
            this.GetFullText = getFullText;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetHtmlValueRequest : UiPath.Code.Shared.BrowserRequests.GetValueRequest
    {
        public GetHtmlValueRequest() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Builds on RequestRetCodeResponse, so success is judged by RetCode and not by whether Value
    /// is empty.
    /// </summary>
    internal class GetValueResponse : UiPath.Code.Shared.BrowserRequests.RequestRetCodeResponse
    {
        [System.Text.Json.Serialization.JsonPropertyName("value")]
        public string Value { get; set; }

        /// <summary>
        /// Defaults to an empty value with Fail, so an unfilled response reads as an error with ""
        /// and not null.
        /// </summary>
        public GetValueResponse() : this(string.Empty, UiPath.Code.Shared.BrowserRequests.RequestRetCode.Fail) {}
        /// <summary>
        /// Stores the value as given and passes retCode on to the base, for example ("abc",
        /// Success) gives IsSuccess true.
        /// </summary>
        public GetValueResponse(string value, UiPath.Code.Shared.BrowserRequests.RequestRetCode retCode) : base(retCode)
        {
            this.Value = value;
        }
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    internal class GetHtmlValueResponse : UiPath.Code.Shared.BrowserRequests.GetValueResponse
    {
        public GetHtmlValueResponse() : base() {}
    }
}
namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// These attributes give the C++ constructor the same id, flags and timeout that the C#
    /// constructor passes to BaseRequest.
    /// </summary>
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("Id", UiPath.Code.Shared.BrowserNative.ENativeMessage.ScrollIntoView)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("MetadataFlags", UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    [global::UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue("Timeout", (System.UInt64)60000U)]
    internal class ScrollIntoViewRequest : UiPath.Code.Shared.BrowserRequests.BaseRequest
    {
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.ScrollIntoView;

        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;

        private const System.UInt64 s_Timeout = (System.UInt64)60000UL;

        /// <summary>
        /// Has no fields of its own. The request carries only the BaseRequest fields along with its
        /// fixed message id, no flags and a 60000 timeout.
        /// </summary>
        public ScrollIntoViewRequest() : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.ScrollIntoView, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, (System.UInt64)60000U) {}
    }
}
