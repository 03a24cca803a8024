/*
 * Carries the array of paths under the key paths, together with the inherited return code.
 */
using System;
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

internal class Tree_GetAllPathsResponse : RequestRetCodeResponse
{
    [JsonPropertyName("paths")]
    public string[] AllPaths { get; set; }

    /// <summary>
    /// Defaults to an empty array, not null, and Fail.
    /// </summary>
    public Tree_GetAllPathsResponse() : this(Array.Empty<string>(), RequestRetCode.Fail) { }

    public Tree_GetAllPathsResponse(string[] allPaths, RequestRetCode retCode) : base(retCode)
    {
        AllPaths = allPaths;
    }
}
