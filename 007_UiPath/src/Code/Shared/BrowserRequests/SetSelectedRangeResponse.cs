/*
 * Holds only an HtmlSelectedRangeResult read from retCode.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The C++ ForceSuccess override sets result to Success.
/// </summary>
[CppAdditionalClassBody(@"virtual void ForceSuccess() override { result = HtmlSelectedRangeResult::Success; }")]
internal class SetSelectedRangeResponse : BaseResponse
{
    [JsonPropertyName("retCode")]
    public HtmlSelectedRangeResult Result { get; set; }

    /// <summary>
    /// Defaults to Failure.
    /// </summary>
    public SetSelectedRangeResponse() : this(HtmlSelectedRangeResult.Failure) { }

    public SetSelectedRangeResponse(HtmlSelectedRangeResult result)
    {
        Result = result;
    }
}
