using UiPath.Code.Shared.AttributeDefines;
using UiPath.Code.Shared.BrowserDefines;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.Common;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.MonitoringEvents;

namespace UiPath.Code.Shared.BrowserRequests //namespace should be same as the name of the generated file
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        public override CppSettings Cpp =>
            new CppSettings("Common/include/Generated/BrowserRequests.h")
            {
                IncludeStatements = GetCppIncludes(),
                ExtraNamespaceCode = "static const unsigned long DefaultTimeoutMs = 60 * 1000;",
                CustomTypeMappings = new Dictionary<System.Type, string>()
                    {
                        { typeof(string), "CComBSTR" },
                        { typeof(Dictionary<string, SelectorAttrValue>), "UiPath::StringAttrValueMap" },
                        { typeof(IReadOnlyDictionary<string, SelectorAttrValue>), "UiPath::StringAttrValueMap" }
                    }
            };

        public override TypeScriptSettings TypeScript =>
            new TypeScriptSettings("UiPath/UiPathChrome/BrowserDriver/Source/Common/BrowserRequests.ts")
            {
                ImportStatements = GetTypeScriptImports()
            };
        
        public override TypeScriptOldSettings TypeScriptOld =>
            new TypeScriptOldSettings("UiPath/UiPathChrome/BrowserDriver_Old/Source/BrowserRequests.ts")
            {
                CustomTypeMappings = new Dictionary<System.Type, string>()
                {
                    { typeof(Dictionary<string, SelectorAttrValue>), "Record<string, object>" },
                    { typeof(IReadOnlyDictionary<string, SelectorAttrValue>), "Record<string, object>" }
                }
            };

        private static string GetCppIncludes()
        {
            return
@"#include ""Generated/BrowserHtmlElementData.h""
#include ""Generated/BrowserNativeMessage.h""
#include ""Generated/CommonDefines.h""
#include ""Generated/InteropDefines.h""
#include ""Generated/BrowserDefines.h""
#include ""Generated/SharedAttributesCode.h""
#include ""Generated/SharedAttributesCode.h""
#include ""DataScrapingRetCode.h""
#include ""DataScraping/ColumnDescriptor.h""
#include ""JsonSerializer/JsonSerializerOthers.h""
#include ""WebNativeEventData.h""";
        }

        private static string GetTypeScriptImports()
        {
            return
@"import { BrowserHtmlElementData } from ""./BrowserHtmlElementData"";
import { BrowserNative } from ""./BrowserNativeMessage"";
import { CommonDefines } from ""./CommonDefines"";
import { InteropDefines } from ""./InteropDefines"";
import { BrowserDefines } from ""./BrowserDefines"";
import { Content } from ""Contracts/Content_ExtensionWorld_Contracts"";
import { Background } from ""Contracts/BackgroundContracts"";
import { AttributeDefines } from ""Common/SharedAttributesCode"";
import { MonitoringTools } from ""Common/MonitoringTools"";";
        }
    }

    internal class RequestSettings
    {
        public const ulong DefaultTimeoutMs = 60UL * 1000UL;
    }

    [CppAddJsonPackSerializer]
    [CppAddJsonObjectSerializer]
    [CppAdditionalClassBody(
@"
void Log(DriverLogging::UiPathLogger& logger) const
{
    logger, ""{ type: BrowserWindowData""
        , "", id: "", id
        , "", incognito: "", incognito
        , "", state: "", state
        , "", type: "", type
        , "", bounds: "", bounds
        , ""}"";
}")]
    internal class BrowserWindowData
    {
        [JsonPropertyName("id")] 
        public int Id { get; set; } = -1;

        [JsonPropertyName("incognito")]
        public bool Incognito { get; set; }

        [JsonPropertyName("state")]
        public string State { get; set; } = string.Empty;

        [JsonPropertyName("focused")]
        public bool Focused { get; set; }

        [JsonPropertyName("type")]
        public string Type { get; set; } = string.Empty;

        [JsonPropertyName("bounds")]
        public ElementBounds Bounds { get; set; } = new ElementBounds();
    }

    [CppAddJsonPackSerializer]
    internal class GetAttributeFlags
    {
        public GetAttributeFlags() : this(false)
        {
        }
        public GetAttributeFlags(bool enableFixForNestedTableAttributes)
        {
            EnableFixForNestedTableAttributes = enableFixForNestedTableAttributes;
        }

        [JsonPropertyName("enableFixForNestedTableAttributes")]
        public bool EnableFixForNestedTableAttributes { get; set; }
    }

    [CppAddJsonObjectSerializer]
    internal class SelectorIndexRequestData
    {
        public SelectorIndexRequestData() : this(string.Empty, string.Empty, false)
        {
        }

        public SelectorIndexRequestData(
            string targetCustomId,
            string ancestorCustomId,
            bool checkIfTargetIsUnique)
        {
            TargetCustomId = targetCustomId;
            AncestorCustommId = ancestorCustomId;
            CheckIfTargetIsUnique = checkIfTargetIsUnique;
        }

        [JsonPropertyName("targetCustomId")] 
        public string TargetCustomId { get; set; }

        [JsonPropertyName("ancestorCustomId")]
        public string AncestorCustommId { get; set; }

        [JsonPropertyName("checkIfTargetIsUnique")]
        public bool CheckIfTargetIsUnique { get; set; }
    }

    [CppAddJsonPackSerializer]
    internal class RedirectPermissions : IRedirectPermisionFlags
    {
        [JsonPropertyName("allowCrossFrameRedirectCalls")]
        public bool AllowCrossFrameRedirectCalls { get; set; }

        [JsonPropertyName("allowSameFrameRedirectCalls")]
        public bool AllowSameFrameRedirectCalls { get; set; }

        public RedirectPermissions() : this(false, false)
        {
        }
        public RedirectPermissions(
            bool allowCrossFrameRedirectCalls, 
            bool allowSameFrameRedirectCalls)
        {
            AllowCrossFrameRedirectCalls = allowCrossFrameRedirectCalls;
            AllowSameFrameRedirectCalls = allowSameFrameRedirectCalls;
        }
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue("PageZoom", 1.0)]
    [CppConstructorValue("PlatformOs", PlatformOs.Windows)]
    internal class PositionData
    {
        private const double s_One = 1.0;
        private const PlatformOs s_Windows = PlatformOs.Windows;

        [JsonPropertyName("windowLeft")]
        public int WindowLeft { get; set; } = 0;

        [JsonPropertyName("windowTop")]
        public int WindowTop { get; set; } = 0;

        [JsonPropertyName("pageRenderOfsX")]
        public int PageDx { get; set; } = 0;

        [JsonPropertyName("pageRenderOfsY")]
        public int PageDy { get; set; } = 0;

        [JsonPropertyName("pageZoom")]
        public double PageZoom { get; set; } = s_One;

        [JsonPropertyName("platformOs")]
        public PlatformOs PlatformOs { get; set; } = s_Windows;

        public PositionData() : this(0, 0, 0, 0, s_One, s_Windows)
        {
        }

        public PositionData(int windowLeft, int windowTop, int pageDx, int pageDy) : this(windowLeft, windowTop, pageDx, pageDy, s_One, s_Windows)
        {
        }

        public PositionData(int windowLeft, int windowTop, int pageDx, int pageDy, double pageZoom, PlatformOs platformOs)
        {
            WindowLeft = windowLeft;
            WindowTop = windowTop;
            PageDx = pageDx;
            PageDy = pageDy;
            PageZoom = pageZoom;
            PlatformOs = platformOs;
        }
    }

    [CppAddJsonObjectSerializer]
    [CppAdditionalClassBody(
@"bool IsEqualVirtualId(const HtmlElementIdData& other) const
{
    if (this->operator==(other))
    {
        return true;
    }

    if ((tabId == other.tabId) &&
        (frameId == other.frameId) &&
        (virtualId.GetLength() != 0) &&
        (virtualId == other.virtualId))
    {
        // If the elementId is different, but the virtualId is the same
        // then consider the elements equal.
        // We need to get rid of this virtualId tangle.
        return true;
    }

    return false;
}

bool IsBrowserTab() const
{
    return (IsWebCtrl() == false);
}

bool IsWebCtrl() const
{
    return (elementId.GetLength() != 0);
}
")]
    internal class HtmlElementIdData
    {
        [JsonPropertyName("tabId")]
        public double TabId { get; set; }

        [JsonPropertyName("frameId")]
        public double FrameId { get; set; }

        [JsonPropertyName("elementId")]
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public string ElementId { get; set; } = string.Empty;

        [JsonPropertyName("virtualId")]
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public string VirtualId { get; set; } = string.Empty;

        public HtmlElementIdData()
        {
        }

        public HtmlElementIdData(double tabId)
            : this(tabId, 0.0, "", "")
        { }

        public HtmlElementIdData(
            double tabId,
            double frameId,
            string elementId,
            string virtualId)
        {
            TabId = tabId;
            FrameId = frameId;
            ElementId = elementId;
            VirtualId = virtualId;
        }

        public bool Equals(HtmlElementIdData other)
        {
            return (TabId == other.TabId &&
                    FrameId == other.FrameId &&
                    ElementId == other.ElementId &&
                    VirtualId == other.VirtualId);
        }
    }

    [CppAddJsonPackSerializer]
    internal class RequestMetadata
    {
        public RequestMetadata() : this(ENativeMessage.Count)
        {
        }

        public RequestMetadata(
            ENativeMessage messageId,
            MetadataFlags flags = MetadataFlags.None,
            ulong timeout = RequestSettings.DefaultTimeoutMs)
        {
            Id = messageId;
            MetadataFlags = flags;
            Timeout = timeout;
        }

        [JsonPropertyName("messageId")]
        public ENativeMessage Id { get; set; }

        [JsonPropertyName("metadataFlags")]
        public MetadataFlags MetadataFlags { get; set; }

        [JsonPropertyName("requestTimeout")]
        public ulong Timeout { get; set; }
    }

    [CppAddJsonPackSerializer]
    internal class EmbeddedBrowserResponse
    {
        public EmbeddedBrowserResponse() : this(0, string.Empty)
        {
        }

        public EmbeddedBrowserResponse(int resultCode, string responseJson)
        {
            ResultCode = resultCode;
            ResponseJson = responseJson;
        }

        [JsonPropertyName("resultCode")]
        public int ResultCode { get; set; }

        [JsonPropertyName("responseJson")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string ResponseJson { get; set; }
    }

    [CppAddJsonPackSerializer]
    [CppAdditionalClassBody(
@"static inline std::string FrameGetIdxInParentFunctionBody = R""(
    let getFrameIdxInParent = function() {
        if (typeof window === 'undefined' || window.parent === window || window.parent === null) {
            return -1;
        }
        var childrenArray = window.parent.frames;
        for (var i = 0; i < childrenArray.length; i++) {
            if (childrenArray[i] === window) {
                return i;
            }
        }
        return -1;
    };

    return {
        'frameIdxInParent': getFrameIdxInParent()
    };)"";")]
    internal class EmbeddedFrameGetIdxInParentRequest
    {
        public const string GetIdxInParentFunction =
@"
    let getFrameIdxInParent = function() {
        if (typeof window === 'undefined' || window.parent === window || window.parent === null) {
            return -1;
        }
        var childrenArray = window.parent.frames;
        for (var i = 0; i < childrenArray.length; i++) {
            if (childrenArray[i] === window) {
                return i;
            }
        }
        return -1;
    };";

        public const string FrameGetIdxInParentFunctionBody = GetIdxInParentFunction +
@"

    return {
        'frameIdxInParent': getFrameIdxInParent()
    };";
    }

    [CppAddJsonPackSerializer]
    internal class EmbeddedFrameGetIdxInParentResponse
    {
        public EmbeddedFrameGetIdxInParentResponse() : this(-1)
        {
        }

        public EmbeddedFrameGetIdxInParentResponse(
            int frameIdxInParent)
        {
            FrameIdxInParent = frameIdxInParent;
        }

        [JsonPropertyName("frameIdxInParent")]
        public int FrameIdxInParent { get; set; }
    }

    [CppAddJsonPackSerializer]
    [CppAdditionalClassBody(
@"static inline std::string FrameExecutorFunctionBody = R""(
    let getFrameIdxInParent = function() {
        if (typeof window === 'undefined' || window.parent === window || window.parent === null) {
            return -1;
        }
        var childrenArray = window.parent.frames;
        for (var i = 0; i < childrenArray.length; i++) {
            if (childrenArray[i] === window) {
                return i;
            }
        }
        return -1;
    };

    let frameExecutorResponse = {
        'frameIdxInParent': getFrameIdxInParent(),
        'alreadyInjected' : false,
        'requestFunctionResult' : ''
    };

    frameExecutorResponse.alreadyInjected = (typeof window !== 'undefined') && (window[browserDriverGlobalKey] != null);
    if (!frameExecutorResponse.alreadyInjected)
    {
        return frameExecutorResponse;
    }

    try
    {
        frameExecutorResponse.requestFunctionResult = __DRIVER_REQUEST_TO_EXECUTE__;
    }
    catch (e)
    {
        console.error(e);

        // Add the error as an additional field, to be logged ocasionally.
        // Logs are harder to get for web widgets.
        frameExecutorResponse.requestFunctionDetailedError = e.stack || String(e);
    }

    return frameExecutorResponse;)"";
    static inline std::string FrameExecutorDriverRequestTag = R""(__DRIVER_REQUEST_TO_EXECUTE__)"";")]
    internal class EmbeddedFrameExecutorScriptRequest : EmbeddedFrameGetIdxInParentRequest
    {
        public const string FrameExecutorDriverRequestTag = "__DRIVER_REQUEST_TO_EXECUTE__";
        public const string FrameExecutorFunctionBody =
@"
    let getFrameIdxInParent = function() {
        if (typeof window === 'undefined' || window.parent === window || window.parent === null) {
            return -1;
        }
        var childrenArray = window.parent.frames;
        for (var i = 0; i < childrenArray.length; i++) {
            if (childrenArray[i] === window) {
                return i;
            }
        }
        return -1;
    };

    let frameExecutorResponse = {
        'frameIdxInParent': getFrameIdxInParent(),
        'alreadyInjected' : false,
        'requestFunctionResult' : ''
    };

    frameExecutorResponse.alreadyInjected = (typeof window !== 'undefined') && (window[browserDriverGlobalKey] != null);
    if (!frameExecutorResponse.alreadyInjected)
    {
        return frameExecutorResponse;
    }

    try
    {
        frameExecutorResponse.requestFunctionResult = " + FrameExecutorDriverRequestTag + @";
    }
    catch (e)
    {
        console.error(e);

        // Add the error as an additional field, to be logged ocasionally.
        // Logs are harder to get for web widgets.
        frameExecutorResponse.requestFunctionDetailedError = e.stack || String(e);
    }

    return frameExecutorResponse;";
    }

    [CppAddJsonPackSerializer]
    internal class EmbeddedFrameExecutorScriptResponse : EmbeddedFrameGetIdxInParentResponse
    {
        public EmbeddedFrameExecutorScriptResponse() : this(-1, false, "")
        {
        }

        public EmbeddedFrameExecutorScriptResponse(
            int frameIdxInParent,
            bool alreadyInjected,
            string requestFunctionResult)
            : base(frameIdxInParent)
        {
            AlreadyInjected = alreadyInjected;
            RequestFunctionResult = requestFunctionResult;
        }

        [JsonPropertyName("alreadyInjected")]
        public bool AlreadyInjected { get; set; }

        [JsonPropertyName("requestFunctionResult")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string RequestFunctionResult { get; set; }
    }
}
