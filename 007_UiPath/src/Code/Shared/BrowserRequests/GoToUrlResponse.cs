/*
 * Answer to a navigation request, carrying a NavigateReturnCodes value instead of the shared
 * return code; NavigateResponse is an empty subclass under the message-id name.
 */
#pragma warning disable CS8618, CS1591

#nullable enable


using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests
{

    /// <summary>
    /// The generated C++ class gets a ForceSuccess override that sets retCode to
    /// NavigateReturnCodes::Success.
    /// </summary>
    [CppAdditionalClassBody("virtual void ForceSuccess() override { retCode = NavigateReturnCodes::Success; }")]
    internal class GoToUrlResponse : BaseResponse
    {
    
        /// <summary>
        /// Typed as the NavigateReturnCodes enum directly, unlike the int return code of
        /// ExtractDataResponse.
        /// </summary>
        [JsonPropertyName("retCode")]
        public NavigateReturnCodes RetCode { get; set; }
    }

    internal class NavigateResponse : GoToUrlResponse
    {
    }

}

#nullable restore
