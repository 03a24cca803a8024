/*
 * Defines the request that sets up a browser file picker scope with a list of file paths, and the
 * response that returns the new scope's numeric id. That id has the same JSON name and type as the
 * id the file picker check and teardown requests send.
 */
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request for setting up a browser file picker scope with file paths.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeSetup)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    internal class BrowserFilePickerScopeSetupRequest : BaseRequest
    {
        /// <summary>
        /// Must agree with the attribute and with the message id in the base call.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeSetup;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// Mapped to a vector of wide strings in generated C++. It is nullable here, though both
        /// constructors assign a list.
        /// </summary>
        [JsonPropertyName("filePaths")]
        [UiPath.CodeGenerator.Annotations.GeneratorSettings.TypeMapping(UiPath.CodeGenerator.GenLanguage.Cpp, "std::vector<std::wstring>")]
        public List<string>? FilePaths { set; get; }
        
        /// <summary>
        /// The list is stored as passed, not copied, so later changes the caller makes to it show
        /// in the request.
        /// </summary>
        public BrowserFilePickerScopeSetupRequest(List<string> filePaths, ulong timeoutMs) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeSetup, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, timeoutMs)
        {
            FilePaths = filePaths;
        }
        /// <summary>
        /// Starts with an empty list and a 60000 ms timeout.
        /// </summary>
        public BrowserFilePickerScopeSetupRequest() : this(new List<string>(), 60000) {}
    }

    /// <summary>
    /// Response for browser file picker scope setup request.
    /// </summary>
    internal class BrowserFilePickerScopeSetupResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Browser file picker scope identifier
        /// </summary>
        [JsonPropertyName("browserFilePickerScopeId")]
        public uint BrowserFilePickerScopeId { set; get; }
        /// <summary>
        /// Starts as Fail with scope id 0, the uint default.
        /// </summary>
        public BrowserFilePickerScopeSetupResponse() : this(RequestRetCode.Fail, default) {}
        public BrowserFilePickerScopeSetupResponse(RequestRetCode retCode, uint browserFilePickerScopeId) : base(retCode)
        {
            BrowserFilePickerScopeId = browserFilePickerScopeId;
        }
    }
}
