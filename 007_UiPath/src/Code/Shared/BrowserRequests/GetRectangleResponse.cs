/*
 * Holds the rectangle edges and devicePixelRatio returned for a GetHtmlRectangle request, along
 * with the inherited return code. GetHtmlRectangleResponse adds nothing and keeps these defaults.
 */
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

class GetRectangleResponse : RequestRetCodeResponse
{
     /// <summary>
     /// The default is a zero rectangle, a ratio of 0 and Fail. That is what a reply missing these
     /// keys yields after deserialization.
     /// </summary>
     public GetRectangleResponse() : this(0, 0, 0, 0, 0, RequestRetCode.Fail) { }

     public GetRectangleResponse(int left, int right, int bottom, int top, double devicePixelRatio, RequestRetCode retCode) : base(retCode)
    {
        Left = left;
        Right = right;
        Bottom = bottom;
        Top = top;
        DevicePixelRatio = devicePixelRatio;
    }

    [JsonPropertyName("left")]
    public int Left { get; set; }

    [JsonPropertyName("right")]
    public int Right { get; set; }

    [JsonPropertyName("bottom")]
    public int Bottom { get; set; }

    [JsonPropertyName("top")]
    public int Top { get; set; }

    /// <summary>
    /// Kept as a double so that a fractional ratio such as 1.25 is not truncated.
    /// </summary>
    [JsonPropertyName("devicePixelRatio")]
    public double DevicePixelRatio { get; set; }
}

internal class GetHtmlRectangleResponse : GetRectangleResponse
{
    public GetHtmlRectangleResponse() { }
}
