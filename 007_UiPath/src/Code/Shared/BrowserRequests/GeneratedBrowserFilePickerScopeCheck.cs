/*
 * Defines the request and response that query a browser file picker scope by its numeric id. The
 * response adds a nullable result of type BrowserFilePickerScopeRetCode to the base return code.
 * This keeps the request's outcome and the picker's own result separate.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.InteropDefines;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request for checking the state of a browser file picker scope.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeCheck)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    internal class BrowserFilePickerScopeCheckRequest : BaseRequest
    {
        /// <summary>
        /// Must match the id named in the class attribute and passed to the base constructor.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeCheck;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        [JsonPropertyName("browserFilePickerScopeId")]
        public uint BrowserFilePickerScopeId { set; get; }
        
        /// <summary>
        /// Defaults to scope id 0 and a 60000 ms timeout; deserialized instances also start from
        /// these values before their properties are filled.
        /// </summary>
        public BrowserFilePickerScopeCheckRequest() : this(0, 60000) {}
        public BrowserFilePickerScopeCheckRequest(uint browserFilePickerScopeId, ulong timeoutMs) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeCheck, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, timeoutMs)
        {
            BrowserFilePickerScopeId = browserFilePickerScopeId;
        }
    }

    /// <summary>
    /// Response for browser file picker scope check request.
    /// </summary>
    internal class BrowserFilePickerScopeCheckResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Result of file picker operation
        /// </summary>
        [JsonPropertyName("result")]
        public BrowserFilePickerScopeRetCode? Result { set; get; }
        /// <summary>
        /// Both shorter constructors leave Result null; with no arguments the code is Fail.
        /// </summary>
        public BrowserFilePickerScopeCheckResponse() : this(RequestRetCode.Fail, null) {}
        public BrowserFilePickerScopeCheckResponse(RequestRetCode retCode) : this(retCode, null) {}
        /// <summary>
        /// The return code comes first and the result second, unlike the dialog scope check
        /// response, which takes the message first.
        /// </summary>
        public BrowserFilePickerScopeCheckResponse(RequestRetCode retCode, BrowserFilePickerScopeRetCode? result) : base(retCode)
        {
            Result = result;
        }
    }
}
