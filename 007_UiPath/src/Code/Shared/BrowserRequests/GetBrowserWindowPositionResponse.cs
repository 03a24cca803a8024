/*
 * Holds the window edges left, right, bottom and top as JSON integers, together with the inherited
 * return code.
 */
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

class GetBrowserWindowPositionResponse : RequestRetCodeResponse
{
    /// <summary>
    /// Defaults to an all-zero rectangle with Fail.
    /// </summary>
    public GetBrowserWindowPositionResponse() : this(0, 0, 0, 0, RequestRetCode.Fail) { }
    /// <summary>
    /// The argument order is left, right, bottom, top. All four are int, so swapping two arguments
    /// still compiles.
    /// </summary>
    public GetBrowserWindowPositionResponse(int left, int right, int bottom, int top, RequestRetCode retCode) : base(retCode)
    {
        Left = left;
        Right = right;
        Bottom = bottom;
        Top = top;
    }

    [JsonPropertyName("left")]
    public int Left { get; set; }

    [JsonPropertyName("right")]
    public int Right { get; set; }

    [JsonPropertyName("bottom")]
    public int Bottom { get; set; }

    [JsonPropertyName("top")]
    public int Top { get; set; }
}
