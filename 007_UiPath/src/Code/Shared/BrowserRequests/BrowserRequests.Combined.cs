/*
 * Defines the JSON message contracts exchanged with the browser side. Most requests derive from
 * BaseRequest and fix a message id, metadata flags and timeout, and each is paired with a response
 * that derives from RequestRetCodeResponse and adds result fields. Every BaseRequest subclass
 * routes its parameterless constructor into a full constructor, so the base values are set in one
 * place and payload fields get empty or zero defaults. JsonPropertyName fixes each wire key, and
 * TypeMapping gives the C++ type used for generated code. CppConstructorValue attributes restate
 * the base values, so an attribute and its constant must change together. The script-loading and
 * script-execution contracts stand apart: they skip BaseRequest and use PascalCase keys.
 */
using System.Text.Json.Serialization;
using System.Collections.Generic;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;
using UiPath.CodeGenerator;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;
using UiPath.Code.Shared.AttributeDefines;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Asks whether a browser matches a set of selector attributes plus an optional title and URL.
    /// The three CppConstructorValue entries repeat the three constants below, so editing only one
    /// side lets the generated C++ constructor and this one disagree.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.BrowserMatchesWithAttributes)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class BrowserMatchesWithAttributesRequest : BaseRequest
    {
        /// <summary>
        /// These private constants feed base(...) in the full constructor. 60000 goes into the
        /// timeout slot, the same slot BrowserDialogScopeSetupRequest fills from a parameter named
        /// timeoutMs.
        /// </summary>
        private const ENativeMessage s_Id = ENativeMessage.BrowserMatchesWithAttributes;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        /// <summary>
        /// Keyed by attribute name. The parameterless constructor supplies a fresh empty
        /// dictionary, so a request built without arguments carries an empty map rather than null.
        /// </summary>
        [JsonPropertyName("attrMap")]
        public IReadOnlyDictionary<string, SelectorAttrValue> AttrMap { get; set; }
        /// <summary>
        /// Title and Url are nullable and map to CString in C++. Unlike the Name fields of the
        /// big-string requests, no constructor here gives them a non-null default.
        /// </summary>
        [JsonPropertyName("title")]
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public string? Title { get; set; }
        [JsonPropertyName("url")]
        [TypeMapping(GenLanguage.Cpp, "CString")]
        public string? Url { get; set; }

        /// <summary>
        /// Delegates to the full constructor with a new empty dictionary, so id, flags and timeout
        /// are still set by the single base call.
        /// </summary>
        public BrowserMatchesWithAttributesRequest()
            : this(new Dictionary<string, SelectorAttrValue>())
        {

        }


        public BrowserMatchesWithAttributesRequest(IReadOnlyDictionary<string, SelectorAttrValue> attrMap)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            AttrMap = attrMap;
        }
    }

    /// <summary>
    /// IsMatch and MatchingScore are returned alongside the inherited return code.
    /// </summary>
    internal class BrowserMatchesWithAttributesResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("isMatch")]
        public bool IsMatch { get; set; }
        /// <summary>
        /// Initialized to a new instance, so a response that is default-constructed, or
        /// deserialized from a payload without matchingScore, still holds a non-null score object.
        /// </summary>
        [JsonPropertyName("matchingScore")]
        public DoubleSummaryStatisticsData MatchingScore { get; set; } = new();
    }

    /// <summary>
    /// Sent as SetBigString. Name is the field all four big-string requests carry, and it is what
    /// ties a later Append, Get or Delete to the string set here.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SetBigString)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class SetBigStringRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SetBigString;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        /// <summary>
        /// Both strings map to std::wstring in C++. The parameterless constructor sets each to
        /// string.Empty rather than null.
        /// </summary>
        [JsonPropertyName("name")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Name { get; set; }
        [JsonPropertyName("value")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Value { get; set; }

        public SetBigStringRequest()
            : this(string.Empty, string.Empty)
        {

        }

        public SetBigStringRequest(string name, string value)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Name = name;
            Value = value;
        }
    }

    internal class SetBigStringResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Same fields, defaults and timeout as SetBigStringRequest, sent under the AppendBigString
    /// message id instead; the message id is the only difference.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.AppendBigString)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class AppendBigStringRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.AppendBigString;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("name")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Name { get; set; }
        [JsonPropertyName("value")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Value { get; set; }

        public AppendBigStringRequest()
            : this(string.Empty, string.Empty)
        {

        }

        public AppendBigStringRequest(string name, string value)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Name = name;
            Value = value;
        }
    }

    internal class AppendBigStringResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Addresses a stored string by Name together with two integers, Index and Count. The
    /// parameterless constructor sends an empty name with both integers at 0.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetBigString)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class GetBigStringRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetBigString;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("name")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Name { get; set; }
        [JsonPropertyName("index")]
        public int Index { get; set; }
        [JsonPropertyName("count")]
        public int Count { get; set; }

        public GetBigStringRequest()
            : this(string.Empty, 0, 0)
        {

        }

        public GetBigStringRequest(string name, int index, int count)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Name = name;
            Index = index;
            Count = count;
        }
    }

    /// <summary>
    /// Count, Length and Value come back with the return code. Value starts as string.Empty, so it
    /// is not null when the payload omits it.
    /// </summary>
    internal class GetBigStringResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("count")]
        public int Count { get; set; }
        [JsonPropertyName("length")]
        public int Length { get; set; }
        [JsonPropertyName("value")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Value { get; set; } = string.Empty;
    }

    /// <summary>
    /// Carries only the Name. The parameterless form sends an empty name.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.DeleteBigString)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class DeleteBigStringRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.DeleteBigString;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("name")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string Name { get; set; }

        public DeleteBigStringRequest()
            : this(string.Empty)
        {

        }

        public DeleteBigStringRequest(string name)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            Name = name;
        }
    }

    internal class DeleteBigStringResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Carries only a variable name, kept verbatim on the wire as "browserData_varname";
    /// SetBrowserDataRequest uses the same key.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetBrowserData)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class GetBrowserDataRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetBrowserData;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("browserData_varname")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string BrowserData_varname { get; set; }

        public GetBrowserDataRequest()
            : this(string.Empty)
        {

        }

        public GetBrowserDataRequest(string browserData_varname)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            BrowserData_varname = browserData_varname;
        }
    }

    /// <summary>
    /// NoCookiesPermission is reported as a separate flag in addition to the inherited return code.
    /// </summary>
    internal class GetBrowserDataResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("noCookiesPermission")]
        public bool NoCookiesPermission { get; set; }
    }

    [CppConstructorValue("Id", ENativeMessage.SetBrowserData)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class SetBrowserDataRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SetBrowserData;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("browserData_varname")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string BrowserData_varname { get; set; }

        public SetBrowserDataRequest()
            : this(string.Empty)
        {

        }

        public SetBrowserDataRequest(string browserData_varname)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            BrowserData_varname = browserData_varname;
        }
    }

    /// <summary>
    /// BadCookiesStringFormat and NoCookiesPermission are two independent booleans beside the
    /// return code, so both can be read regardless of which return code is set.
    /// </summary>
    internal class SetBrowserDataResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("badCookiesStringFormat")]
        public bool BadCookiesStringFormat { get; set; }
        [JsonPropertyName("noCookiesPermission")]
        public bool NoCookiesPermission { get; set; }
    }

    /// <summary>
    /// Has no payload fields; only the message id, flags and timeout set through the base
    /// constructor are sent.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SupportsReverseCommunication)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class SupportsReverseCommunicationRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SupportsReverseCommunication;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        public SupportsReverseCommunicationRequest()
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
        }
    }

    internal class SupportsReverseCommunicationResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Defaults to RequestRetCode.Fail, so a response created without a code reads as failure
        /// until a code is assigned.
        /// </summary>
        public SupportsReverseCommunicationResponse()
            : this(RequestRetCode.Fail)
        {
        }

        public SupportsReverseCommunicationResponse(RequestRetCode retCode)
            : base(retCode)
        {
        }
    }

    /// <summary>
    /// IsFirstCall is the only payload field. It is false when the parameterless constructor is
    /// used.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SupportsWebSocketCommunication)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class SupportsWebSocketCommunicationRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SupportsWebSocketCommunication;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("isFirstCall")]
        public bool IsFirstCall { get; set; }

        public SupportsWebSocketCommunicationRequest()
            : this(/*isFirstCall=*/false)
        {
        }

        public SupportsWebSocketCommunicationRequest(bool isFirstCall)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            IsFirstCall = isFirstCall;
        }
    }

    /// <summary>
    /// Names an earlier request by its integer id. The parameterless form asks for id 0.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.RecoverLostMessage)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class RecoverLostMessageRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.RecoverLostMessage;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("requestIdToRecover")]
        public int RequestIdToRecover { get; set; }

        public RecoverLostMessageRequest()
            : this(0)
        {
        }

        public RecoverLostMessageRequest(int requestIdToRecover)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            RequestIdToRecover = requestIdToRecover;
        }
    }

    internal class RecoverLostMessageResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// This is the response for SupportsWebSocketCommunicationRequest, declared after the
    /// RecoverLostMessage pair. It adds nothing to the inherited return code.
    /// </summary>
    internal class SupportsWebSocketCommunicationResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Not a BaseRequest, so it carries no message id, flags or timeout, and
    /// CppAddJsonObjectSerializer is applied instead. Its JSON keys are PascalCase, unlike the
    /// camelCase keys of the BaseRequest messages.
    /// </summary>
    [CppAddJsonObjectSerializer]
    internal class LoadScriptRequest
    {
        [JsonPropertyName("ScriptId")]
        public string ScriptId { get; set; }     
        [JsonPropertyName("ScriptCode")]
        public string ScriptCode { get; set; }

        public LoadScriptRequest()
            : this(string.Empty, string.Empty)
        {
        }

        public LoadScriptRequest(string scriptId, string scriptCode)
        {
            ScriptId = scriptId;
            ScriptCode = scriptCode;
        }
    }

    /// <summary>
    /// Success and ErrorMessage are the whole result. ErrorMessage starts empty rather than null.
    /// </summary>
    [CppAddJsonObjectSerializer]
    internal class LoadScriptResponse
    {
        [JsonPropertyName("Success")]
        public bool Success { get; set; }        
        [JsonPropertyName("ErrorMessage")]
        public string ErrorMessage { get; set; } = string.Empty;
    }

    /// <summary>
    /// Shares the ScriptId key with LoadScriptRequest and passes InputJson as a plain string. The
    /// parameterless constructor selects InjectJsExecutionWorld.ExtensionWorld, not a zero value.
    /// </summary>
    [CppAddJsonObjectSerializer]
    internal class ExecuteScriptRequest
    {
        [JsonPropertyName("ScriptId")]
        public string ScriptId { get; set; }     
        [JsonPropertyName("InputJson")]
        public string InputJson { get; set; }
        [JsonPropertyName("ExecutionWorld")]
        public InjectJsExecutionWorld ExecutionWorld { get; set; }

        public ExecuteScriptRequest()
            : this(string.Empty, string.Empty, InjectJsExecutionWorld.ExtensionWorld)
        {
        }

        public ExecuteScriptRequest(string scriptId, string inputJson, InjectJsExecutionWorld world)
        {
            ScriptId = scriptId;
            InputJson = inputJson;
            ExecutionWorld = world;
        }
    }

    /// <summary>
    /// RetCode is typed as ExecuteScriptRetCode, not RequestRetCode, because this class does not
    /// derive from RequestRetCodeResponse. ResponseJson and ErrorMessage both start empty.
    /// </summary>
    [CppAddJsonObjectSerializer]
    internal class ExecuteScriptResponse
    {
        [JsonPropertyName("RetCode")]
        public ExecuteScriptRetCode RetCode { get; set; }       
        [JsonPropertyName("ResponseJson")]
        public string ResponseJson { get; set; } = string.Empty;
        [JsonPropertyName("ErrorMessage")]
        public string ErrorMessage { get; set; } = string.Empty;
    }

    /// <summary>
    /// Has no fields and no base class, so System.Text.Json writes it as an empty object; the
    /// matching response below has the same shape.
    /// </summary>
    internal class DetachBrowserExtensionDebuggerRequest
    {
    }

    internal class DetachBrowserExtensionDebuggerResponse
    {
    }

    /// <summary>
    /// WindowsNativeHostPid is an int here but maps to DWORD in generated C++. The parameterless
    /// constructor sends 0.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SetNativeHostWindowsId)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class SetNativeHostWindowsIdRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SetNativeHostWindowsId;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("windowsNativeHostPid")]
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int WindowsNativeHostPid { get; set; }

        public SetNativeHostWindowsIdRequest()
            : this(0)
        {
        }

        public SetNativeHostWindowsIdRequest(int windowsNativeHostPid)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            WindowsNativeHostPid = windowsNativeHostPid;
        }
    }

    internal class SetNativeHostWindowsIdResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Same shape as SetNativeHostWindowsIdRequest, sent under the SetNativeHostPortableId message
    /// id with the key portableNativeHostPid.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.SetNativeHostPortableId)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class SetNativeHostPortableIdRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.SetNativeHostPortableId;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        [JsonPropertyName("portableNativeHostPid")]
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int PortableNativeHostPid { get; set; }

        public SetNativeHostPortableIdRequest()
            : this(0)
        {
        }

        public SetNativeHostPortableIdRequest(int portableNativeHostPid)
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
            PortableNativeHostPid = portableNativeHostPid;
        }
    }

    internal class SetNativeHostPortableIdResponse : RequestRetCodeResponse
    {
    }

    /// <summary>
    /// Has no payload. GetNativeHostIdsResponse returns both process ids under the same keys the
    /// two Set requests use.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.GetNativeHostIds)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    [CppConstructorValue("Timeout", 60000ul)]
    internal class GetNativeHostIdsRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.GetNativeHostIds;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;
        private const ulong s_Timeout = 60000;

        public GetNativeHostIdsRequest()
            : base(s_Id, s_MetadataFlags, s_Timeout)
        {
        }
    }

    internal class GetNativeHostIdsResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Each id is an int here and a DWORD in generated C++. An id the response leaves out keeps
        /// the int default of 0.
        /// </summary>
        [JsonPropertyName("windowsNativeHostPid")]
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int WindowsNativeHostPid { get; set; }
        [JsonPropertyName("portableNativeHostPid")]
        [TypeMapping(GenLanguage.Cpp, "DWORD")]
        public int PortableNativeHostPid { get; set; }
    }

    /// <summary>
    /// Unlike the other BaseRequest messages here, this one has no Timeout CppConstructorValue and
    /// no timeout constant. The caller passes timeoutMs straight to base, and only the
    /// parameterless constructor falls back to 60000.
    /// </summary>
    [CppConstructorValue("Id", ENativeMessage.BrowserDialogScopeSetup)]
    [CppConstructorValue("MetadataFlags", MetadataFlags.None)]
    internal class BrowserDialogScopeSetupRequest : BaseRequest
    {
        private const ENativeMessage s_Id = ENativeMessage.BrowserDialogScopeSetup;
        private const MetadataFlags s_MetadataFlags = MetadataFlags.None;

        /// <summary>
        /// DialogTypes is set to 0 in the parameterless form, which casts the literal rather than
        /// naming an enum member.
        /// </summary>
        [JsonPropertyName("dialogTypes")]
        public BrowserDialogScopeDialogTypes DialogTypes { get; set; }
        [JsonPropertyName("singleUse")]
        public bool SingleUse { get; set; }
        [JsonPropertyName("confirmResponse")]
        public BrowserDialogResponse ConfirmResponse { get; set; }
        /// <summary>
        /// PromptResponse is nullable, and the parameterless form sends null. It maps to
        /// std::wstring in C++ like the other string fields.
        /// </summary>
        [JsonPropertyName("promptResponse")]
        [TypeMapping(GenLanguage.Cpp, "std::wstring")]
        public string? PromptResponse { get; set; }

        /// <summary>
        /// The timeout is the last argument and goes to base unchanged, while the other four
        /// arguments become payload fields in the order they are declared.
        /// </summary>
        public BrowserDialogScopeSetupRequest(BrowserDialogScopeDialogTypes dialogTypes, bool singleUse, BrowserDialogResponse confirmResponse, string? promptResponse, ulong timeoutMs)
            : base(s_Id, s_MetadataFlags, timeoutMs)
        {
            DialogTypes = dialogTypes;
            SingleUse = singleUse;
            ConfirmResponse = confirmResponse;
            PromptResponse = promptResponse;
        }

        /// <summary>
        /// Defaults are dialog types 0, singleUse false, confirm answer Cancel, no prompt text and
        /// a timeout of 60000.
        /// </summary>
        public BrowserDialogScopeSetupRequest()
            : this(0, false, BrowserDialogResponse.Cancel, null, 60000)
        {
        }
    }

    internal class BrowserDialogScopeSetupResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// ErrorReason is nullable, so its absence is distinct from any BrowserDialogScopeRetCode
        /// value. The wire key is "browserDialogScopeId", while the property is spelled
        /// BrowserDialogScopeID.
        /// </summary>
        [JsonPropertyName("errorReason")]
        public BrowserDialogScopeRetCode? ErrorReason { get; set; }
        [JsonPropertyName("browserDialogScopeId")]
        public uint BrowserDialogScopeID { get; set; }

        /// <summary>
        /// Defaults to Fail with a null reason and scope id 0, so an unfilled response never looks
        /// successful.
        /// </summary>
        public BrowserDialogScopeSetupResponse()
            : this(RequestRetCode.Fail, null, 0)
        {
        }

        public BrowserDialogScopeSetupResponse(RequestRetCode retCode, BrowserDialogScopeRetCode? errorReason, uint browserDialogScopeId)
            : base(retCode)
        {
            ErrorReason = errorReason;
            BrowserDialogScopeID = browserDialogScopeId;
        }
    }
}
