/*
 * Defines the request and response that tear down a browser dialog scope given its numeric id. The
 * response holds nothing beyond the return code handed to its base.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.Code.Shared.BrowserNative;
using UiPath.Code.Shared.BrowserRequests;

namespace UiPath.Code.Shared.BrowserRequests
{
    /// <summary>
    /// Request for tearing down a browser dialog scope.
    /// </summary>
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(Id), UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserDialogScopeTeardown)]
    [UiPath.CodeGenerator.Annotations.GeneratorSettings.CppConstructorValue(nameof(MetadataFlags), UiPath.Code.Shared.BrowserRequests.MetadataFlags.None)]
    internal class BrowserDialogScopeTeardownRequest : BaseRequest
    {
        /// <summary>
        /// Mirrors the message id in the attribute and in the base-constructor call; all three must
        /// stay the same.
        /// </summary>
        private const UiPath.Code.Shared.BrowserNative.ENativeMessage s_Id = UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserDialogScopeTeardown;
        private const UiPath.Code.Shared.BrowserRequests.MetadataFlags s_MetadataFlags = UiPath.Code.Shared.BrowserRequests.MetadataFlags.None;
        /// <summary>
        /// Uses the same JSON key as the dialog scope check request, so both address a scope by one
        /// name.
        /// </summary>
        [JsonPropertyName("browserDialogScopeId")]
        public uint BrowserDialogScopeID { set; get; }
        
        /// <summary>
        /// Defaults are scope id 0 and a 60000 ms timeout.
        /// </summary>
        public BrowserDialogScopeTeardownRequest() : this(0, 60000) {}
        public BrowserDialogScopeTeardownRequest(uint browserDialogScopeId, ulong timeoutMs) : base(UiPath.Code.Shared.BrowserNative.ENativeMessage.BrowserDialogScopeTeardown, UiPath.Code.Shared.BrowserRequests.MetadataFlags.None, timeoutMs)
        {
            BrowserDialogScopeID = browserDialogScopeId;
        }
    }

    /// <summary>
    /// Response for browser dialog scope teardown request.
    /// </summary>
    internal class BrowserDialogScopeTeardownResponse : RequestRetCodeResponse
    {
        /// <summary>
        /// A response created without a code starts from Fail.
        /// </summary>
        public BrowserDialogScopeTeardownResponse() : this(RequestRetCode.Fail) {}
        public BrowserDialogScopeTeardownResponse(RequestRetCode retCode) : base(retCode)
        {
        }
    }
}
