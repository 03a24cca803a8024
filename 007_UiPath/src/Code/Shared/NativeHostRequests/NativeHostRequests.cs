/*
 * Defines the messages exchanged with the browser native host, as request and response pairs named
 * alike, such as IsProfileWindowRequest and IsProfileWindowResponse. The settings emit them into
 * one C++ header. Request classes derive from NativeHostRequestBase, and those marked
 * CppConstructorValue tie RequestId to their own NativeHostRequestId member, so the id tells the
 * receiver which request shape follows. Responses derive from NativeHostResponseBase, directly or
 * through BrowserDriverResponse. Every JSON key here starts with a lowercase letter, and int
 * window handles become HWND in C++.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using UiPath.CodeGenerator;
using UiPath.CodeGenerator.Annotations.Common;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.Code.Shared.NativeHostRequests;

namespace UiPath.Code.Shared.NativeHostRequests
{
    internal class FileCodeGenSettings : FileCodeGenSettingsBase
    {
        /// <summary>
        /// AddArchiveOperatorForAllTypes is set for the whole file, so classes here carry
        /// CppAddJsonPackSerializer but not the per-class CppAddArchiveSerializer used in the
        /// element-data file.
        /// </summary>
        public override CppSettings Cpp =>
            new CppSettings("Common/include/Generated/NativeHostRequests.h")
            {
                IncludeStatements = GetCppIncludes(),
                AddArchiveOperatorForAllTypes = true
            };

        /// <summary>
        /// The two macro lines name exactly the C++ types that BrowserDriverResponse.Status and the
        /// two ResultCode fields are mapped to. A change to one of those mappings therefore needs a
        /// matching change here.
        /// </summary>
        private static string GetCppIncludes()
        {
            return "#include \"Generated/BrowserRequests.h\"\r\n" +
                   "#include \"WebControls/Requests/GenericRequest.h\"\r\n" +
                   "#include \"WebControls/WebControlDefines.h\"\r\n" +
                   "\r\n" +
                   "DEFINE_INT_ENUM_JSON_SERIALIZER(BrowserRequests::RequestStatus);\r\n" +
                   "DEFINE_INT_ENUM_JSON_SERIALIZER(BrowserDataResult);";
        }
    }

    [CppAddJsonPackSerializer]
    internal class NativeHostRequestBase
    {
        /// <summary>
        /// No C# value is assigned here; each request subclass fixes it for C++ through
        /// CppConstructorValue.
        /// </summary>
        [JsonPropertyName("requestId")]
        public NativeHostRequestId RequestId { get; set; }

        /// <summary>
        /// Carries SkipMemberConstructorInit, which RequestId does not, and defaults to false in
        /// C#.
        /// </summary>
        [SkipMemberConstructorInit]
        [JsonPropertyName("useSapSdk")]
        public bool UseSapSdk { get; set; }
    }

    /// <summary>
    /// Has no fields, so HandshakeResponse, which adds none either, carries no data.
    /// </summary>
    [CppAddJsonPackSerializer]
    internal class NativeHostResponseBase
    {
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.GetBrowserHwndForTabId)]
    internal class GetBrowserHwndForTabIdRequest : NativeHostRequestBase
    {
        /// <summary>
        /// The tab id travels as a double, which holds any integer up to 2^53 exactly, so a tab id
        /// such as 1234 round-trips unchanged.
        /// </summary>
        [JsonPropertyName("tabId")]
        public double TabId { get; set; }
    }

    [CppAddJsonPackSerializer]
    internal class GetBrowserHwndForTabIdResponse : NativeHostResponseBase
    {
        [JsonPropertyName("windowHandle")]
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int WindowHandle { get; set; }
    }

    /// <summary>
    /// Like the other field-less requests (driver versions, handshake, get browser data, CDP bridge
    /// info), this sends only the base fields requestId and useSapSdk.
    /// </summary>
    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.CanLoadDriverInBrowserExtension)]
    internal class CanLoadDriverInBrowserExtensionRequest : NativeHostRequestBase
    {
    }

    [CppAddJsonPackSerializer]
    internal class CanLoadDriverInBrowserExtensionResponse : NativeHostResponseBase
    {
        [JsonPropertyName("isBrowserDriverLoadedInExtension")]
        public bool IsBrowserDriverLoadedInExtension { get; set; }
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.GetDriverVersionsEmbeddedInExtension)]
    internal class GetDriverVersionsEmbeddedInExtensionRequest : NativeHostRequestBase
    {
    }

    [CppAddJsonPackSerializer]
    internal class GetDriverVersionsEmbeddedInExtensionResponse : NativeHostResponseBase
    {
        /// <summary>
        /// Starts as an empty list, so a response with no versions reports zero entries rather than
        /// null.
        /// </summary>
        [JsonPropertyName("embeddedDriverVersions")]
        public List<string> EmbeddedDriverVersions { get; set; } = new List<string>();
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.IsProfileWindow)]
    internal class IsProfileWindowRequest : NativeHostRequestBase
    {
        [JsonPropertyName("windowHandle")]
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int WindowHandle { get; set; }
    }

    [CppAddJsonPackSerializer]
    internal class IsProfileWindowResponse : NativeHostResponseBase
    {
        [JsonPropertyName("isWindowFromCurrentProfile")]
        public bool IsWindowFromCurrentProfile { get; set; }
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.Handshake)]
    internal class HandshakeRequest : NativeHostRequestBase
    {
    }

    [CppAddJsonPackSerializer]
    internal class HandshakeResponse : NativeHostResponseBase
    {
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.BrowserDriverRequest)]
    internal class BrowserDriverRequest : NativeHostRequestBase
    {
        /// <summary>
        /// The browser-driver request is nested as a JSON string, not as an object, so its quotes
        /// are escaped again inside the outer message. In C++ it is a narrow std::string.
        /// </summary>
        [JsonPropertyName("requestJson")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string RequestJson { get; set; } = string.Empty;
    }

    /// <summary>
    /// Adds nothing to BrowserDriverRequest and carries no attributes of its own, so its fields and
    /// keys are exactly those of the base.
    /// </summary>
    internal class BrowserDriverRequestRequest : BrowserDriverRequest
    {
    }

    [CppAddJsonPackSerializer]
    internal class BrowserDriverResponse : NativeHostResponseBase
    {
        /// <summary>
        /// An int in C# and JSON but typed as BrowserRequests::RequestStatus in C++, which ties it
        /// to the serializer line in GetCppIncludes.
        /// </summary>
        [JsonPropertyName("status")]
        [TypeMapping(GenLanguage.Cpp, "BrowserRequests::RequestStatus")]
        public int Status { get; set; }

        [JsonPropertyName("responseJson")]
        [TypeMapping(GenLanguage.Cpp, "std::string")]
        public string ResponseJson { get; set; } = string.Empty;
    }

    internal class BrowserDriverRequestResponse : BrowserDriverResponse
    {
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.GetActiveTabId)]
    internal class GetActiveTabIdRequest : NativeHostRequestBase
    {
        [JsonPropertyName("windowHandle")]
        [TypeMapping(GenLanguage.Cpp, "HWND")]
        public int WindowHandle { get; set; }
    }

    [CppAddJsonPackSerializer]
    internal class GetActiveTabIdResponse : NativeHostResponseBase
    {
        /// <summary>
        /// Initialized to a new object, so Data is not null on a freshly constructed response.
        /// </summary>
        [JsonPropertyName("data")]
        public BrowserRequests.GetActiveTabResponse Data { get; set; } = new BrowserRequests.GetActiveTabResponse();
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.GetBrowserData)]
    internal class GetBrowserDataRequest : NativeHostRequestBase
    {
    }

    [CppAddJsonPackSerializer]
    internal class GetBrowserDataResponse : NativeHostResponseBase
    {
        /// <summary>
        /// Shares the int-to-BrowserDataResult mapping with SetBrowserDataResponse.ResultCode, and
        /// both depend on the same serializer line in GetCppIncludes.
        /// </summary>
        [JsonPropertyName("resultCode")]
        [TypeMapping(GenLanguage.Cpp, "BrowserDataResult")]
        public int ResultCode { get; set; }

        [JsonPropertyName("browserData")]
        public string BrowserData { get; set; } = string.Empty;
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.SetBrowserData)]
    internal class SetBrowserDataRequest : NativeHostRequestBase
    {
        /// <summary>
        /// Browser data is a plain string both here and in GetBrowserDataResponse, so this layer
        /// does not look into its format.
        /// </summary>
        [JsonPropertyName("browserData")]
        public string BrowserData { get; set; } = string.Empty;
    }

    [CppAddJsonPackSerializer]
    internal class SetBrowserDataResponse : NativeHostResponseBase
    {
        [JsonPropertyName("resultCode")]
        [TypeMapping(GenLanguage.Cpp, "BrowserDataResult")]
        public int ResultCode { get; set; }
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.StartBrowser)]
    internal class StartBrowserRequest : NativeHostRequestBase
    {
        [JsonPropertyName("browserExePath")]
        public string BrowserExePath { get; set; } = string.Empty;

        [JsonPropertyName("url")]
        public string Url { get; set; } = string.Empty;

        [JsonPropertyName("userDataDir")]
        public string UserDataDir { get; set; } = string.Empty;

        [JsonPropertyName("browserType")]
        public BrowserDefines.BrowserType BrowserType { get; set; }

        [JsonPropertyName("incognito")]
        public bool Incognito { get; set; }

        [JsonPropertyName("extraArgs")]
        public string ExtraArgs { get; set; } = string.Empty;

        /// <summary>
        /// Unsigned, so the timeout cannot be negative, and a caller that never sets it sends 0.
        /// </summary>
        [JsonPropertyName("timeoutMs")]
        public uint TimeoutMs { get; set; }
    }

    [CppAddJsonPackSerializer]
    internal class StartBrowserResponse : NativeHostResponseBase
    {
        [JsonPropertyName("retCode")]
        public StartBrowserRetCode RetCode { get; set; }

        [JsonPropertyName("browserPID")]
        public uint BrowserPID { get; set; }

        [JsonPropertyName("tabCustomId")]
        public string TabCustomId { get; set; } = string.Empty;
    }

    [CppAddJsonPackSerializer]
    [CppConstructorValue(nameof(RequestId), NativeHostRequestId.GetCdpBridgeInfo)]
    internal class GetCdpBridgeInfoRequest : NativeHostRequestBase
    {
    }

    [CppAddJsonPackSerializer]
    internal class GetCdpBridgeInfoResponse : NativeHostResponseBase
    {
        [JsonPropertyName("browserType")]
        public BrowserDefines.BrowserType BrowserType { get; set; }

        [JsonPropertyName("userDataDir")]
        public string UserDataDir { get; set; } = string.Empty;

        [JsonPropertyName("driverVersion")]
        public string DriverVersion { get; set; } = string.Empty;
    }
}
