/*
 * Defines the request and response for asking about a browser dialog scope by its numeric id. The
 * request is built with a fixed message id and no metadata flags, and carries only the scope id
 * and a timeout. The response carries a return code and an optional message.
 */
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request for checking the state of a browser dialog scope.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserDialogScopeCheck)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    internal class BrowserDialogScopeCheckRequest : BaseRequest
    {
        /// <summary>
        /// Kept equal to the message id in the class attribute and in the base call. Changing one
        /// without the others puts them out of step.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserDialogScopeCheck;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// The wire name is fixed here, so renaming the property does not change the JSON key.
        /// </summary>
        [JsonPropertyName("browserDialogScopeId")]
        public uint BrowserDialogScopeID { set; get; }
        
        /// <summary>
        /// The parameterless form gives scope id 0 and a 60000 ms (60 s) timeout. System.Text.Json
        /// can use it and then set the property from the payload.
        /// </summary>
        public BrowserDialogScopeCheckRequest() : this(0, 60000) {}
        public BrowserDialogScopeCheckRequest(uint browserDialogScopeId, ulong timeoutMs) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserDialogScopeCheck, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, timeoutMs)
        {
            BrowserDialogScopeID = browserDialogScopeId;
        }
    }

    /// <summary>
    /// Response for browser dialog scope check request.
    /// </summary>
    internal class BrowserDialogScopeCheckResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Response message
        /// </summary>
        [JsonPropertyName("message")]
        [UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::wstring")]
        public string? Message { set; get; }
        /// <summary>
        /// Without arguments the message is null and the code passed to the base is Fail.
        /// </summary>
        public BrowserDialogScopeCheckResponse() : this(null, RequestRetCode.Fail) {}
        public BrowserDialogScopeCheckResponse(RequestRetCode retCode) : this(null, retCode) {}
        public BrowserDialogScopeCheckResponse(string? message, RequestRetCode retCode) : base(retCode)
        {
            Message = message;
        }
    }
}
