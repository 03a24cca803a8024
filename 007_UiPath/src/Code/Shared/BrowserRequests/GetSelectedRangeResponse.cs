/*
 * Holds the HtmlSelectedRangeResult read from retCode and the selectedRange string. It derives
 * from BaseResponse directly rather than RequestRetCodeResponse.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The C++ ForceSuccess override sets result to Success.
/// </summary>
[CppAdditionalClassBody(@"virtual void ForceSuccess() override { result = HtmlSelectedRangeResult::Success; }")]
internal class GetSelectedRangeResponse : BaseResponse
{
    [JsonPropertyName("retCode")]
    public HtmlSelectedRangeResult Result { get; set; }

    [JsonPropertyName("selectedRange")]
    public string Range { get; set; }

    /// <summary>
    /// Starts as Failure with an empty range.
    /// </summary>
    public GetSelectedRangeResponse() : this(HtmlSelectedRangeResult.Failure, string.Empty) { }

    public GetSelectedRangeResponse(HtmlSelectedRangeResult result, string range)
    {
        Result = result;
        Range = range;
    }
}
