/*
 * Carries isVisible as an int rather than a bool, together with the inherited return code.
 */
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

internal class IsElementVisibleResponse : RequestRetCodeResponse
{
    [JsonPropertyName("isVisible")]
    public int IsVisible { get; set; }
    /// <summary>
    /// Defaults to 0 and Fail. IsHtmlElementVisibleResponse reuses this default through base().
    /// </summary>
    public IsElementVisibleResponse() : this(0, RequestRetCode.Fail) { }
    public IsElementVisibleResponse(int isVisible, RequestRetCode retCode) : base(retCode)
    {
        IsVisible = isVisible;
    }
}

internal class IsHtmlElementVisibleResponse : IsElementVisibleResponse
{ 
    public IsHtmlElementVisibleResponse() : base() { }
}
