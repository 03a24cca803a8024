/*
 * Returns the device pixel ratio as a float read from the devicePixelRatioPercentage field, next
 * to the inherited return code.
 */
using System.Text.Json.Serialization;

#nullable enable

namespace UiPath.Code.Shared.BrowserRequests
{
    internal class HtmlDevicePixelRatioResponse : RequestRetCodeResponse
    {
        [JsonPropertyName("devicePixelRatioPercentage")]
        public float RatioPercentage
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Empty subclass named after the GetHtmlDevicePixelRatio message id.
    /// </summary>
    internal class GetHtmlDevicePixelRatioResponse : HtmlDevicePixelRatioResponse
    {
    }
}
