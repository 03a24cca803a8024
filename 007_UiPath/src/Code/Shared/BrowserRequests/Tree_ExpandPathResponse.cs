/*
 * Holds an HtmlTreeExpandPathResult read from retCode and a repeatRequest string.
 */
using System.Text.Json.Serialization;
using UiPath.CodeGenerator.Annotations.GeneratorSettings;

namespace UiPath.Code.Shared.BrowserRequests;

/// <summary>
/// The C++ ForceSuccess override sets result to Success.
/// </summary>
[CppAdditionalClassBody(@"virtual void ForceSuccess() override { result = HtmlTreeExpandPathResult::Success; }")]
internal class Tree_ExpandPathResponse : BaseResponse
{
    [JsonPropertyName("retCode")]
    public HtmlTreeExpandPathResult Result { get; set; }

    [JsonPropertyName("repeatRequest")]
    public string RepeatRequest { get; set; }

    /// <summary>
    /// Defaults to Failure. RepeatRequest stays null unless the reply fills it.
    /// </summary>
    public Tree_ExpandPathResponse() : this(HtmlTreeExpandPathResult.Failure) { }

    public Tree_ExpandPathResponse(HtmlTreeExpandPathResult result)
    {
        Result = result;
    }
}
