/*
 * Carries the extensionId string returned for that request, with the return code inherited from
 * RequestRetCodeResponse.
 */
using System.Text.Json.Serialization;

namespace UiPath.Code.Shared.BrowserRequests;

class GetBrowserExtensionIdResponse : RequestRetCodeResponse
{
    [JsonPropertyName("extensionId")]
    public string ExtensionId { get; set; }

    /// <summary>
    /// Starts as an empty id with Fail until a reply fills it.
    /// </summary>
    public GetBrowserExtensionIdResponse() : this(string.Empty, RequestRetCode.Fail) { }

    public GetBrowserExtensionIdResponse(string value, RequestRetCode retCode) : base(retCode)
    {
        ExtensionId = value;
    }
}
