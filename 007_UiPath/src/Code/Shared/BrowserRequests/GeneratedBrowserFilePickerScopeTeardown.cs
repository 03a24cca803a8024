/*
 * Defines the request and response that tear down a browser file picker scope given its numeric
 * id; the response only carries the return code passed to its base.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request for tearing down a browser file picker scope.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeTeardown)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    internal class BrowserFilePickerScopeTeardownRequest : BaseRequest
    {
        /// <summary>
        /// Kept equal to the message id in the attribute and in the base call.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeTeardown;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// Uses the same JSON key as the setup response's id field, so a value read from that
        /// response can be sent here unchanged.
        /// </summary>
        [JsonPropertyName("browserFilePickerScopeId")]
        public uint BrowserFilePickerScopeId { set; get; }
        
        /// <summary>
        /// Defaults are scope id 0 and a 60000 ms timeout.
        /// </summary>
        public BrowserFilePickerScopeTeardownRequest() : this(0, 60000) {}
        public BrowserFilePickerScopeTeardownRequest(uint browserFilePickerScopeId, ulong timeoutMs) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserFilePickerScopeTeardown, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, timeoutMs)
        {
            BrowserFilePickerScopeId = browserFilePickerScopeId;
        }
    }

    /// <summary>
    /// Response for browser file picker scope teardown request.
    /// </summary>
    internal class BrowserFilePickerScopeTeardownResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// Parameterless construction reports Fail until another code is set.
        /// </summary>
        public BrowserFilePickerScopeTeardownResponse() : this(RequestRetCode.Fail) {}
        public BrowserFilePickerScopeTeardownResponse(RequestRetCode retCode) : base(retCode)
        {
        }
    }
}
