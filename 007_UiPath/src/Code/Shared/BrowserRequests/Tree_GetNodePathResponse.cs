/*
 * Carries the nodePath string and a repeatRequest string, together with the inherited return code.
 */
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

internal class Tree_GetNodePathResponse : RequestRetCodeResponse
{
    [JsonPropertyName("repeatRequest")]
    public string RepeatRequest { get; set; }

    /// <summary>
    /// Defaults to an empty path and Fail. RepeatRequest has no initializer, so it stays null
    /// unless the reply fills it.
    /// </summary>
    public Tree_GetNodePathResponse() : this(string.Empty, RequestRetCode.Fail) { }

    [JsonPropertyName("nodePath")]
    public string NodePath { get; set; } = string.Empty;

    public Tree_GetNodePathResponse(string nodePath, RequestRetCode retCode) : base(retCode)
    {
        NodePath = nodePath;
    }
}
